namespace LanguageServerProxy.Messages.Completion;

/// <summary>
/// Values match LSP; Snippet means InsertText may contain placeholders like $1.
/// </summary>
public enum InsertTextFormat {
	PlainText = 1,
	Snippet = 2
}
