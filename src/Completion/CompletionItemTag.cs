namespace LanguageServerProxy.Messages.Completion;

/// <summary>
/// Value matches the LSP tag code; Deprecated items are usually shown struck through.
/// </summary>
public enum CompletionItemTag
{
	Deprecated = 1
}
