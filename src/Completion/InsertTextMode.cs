namespace LanguageServerProxy.Messages.Completion;

/// <summary>
/// Values match LSP; AdjustIndentation re-indents multi-line inserts to the current line.
/// </summary>
public enum InsertTextMode
{
	AsIs = 1,
	AdjustIndentation = 2
}
