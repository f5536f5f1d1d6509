/*
 * Options describing an inline document: its name, its language type and an optional kind, which
 * stays unset when null.
 */
namespace LanguageServerProxy.Messages.InlineDocument;

public sealed class TextDocumentInlineOptions
{
	/// <summary>
	/// Физическое имя Представление (StView).
	/// Relative path of inlined document.
	/// </summary>
	public string Name { get; init; }

	/// <summary>
	/// Язык-ID представления (StView).
	/// Language identifier.
	/// </summary>
	public string Type { get; init; }

	/// <summary>
	/// Kind of inline document. Cloned, edited
	/// </summary>
	public TextDocumentInlineKind? Kind { get; init; }
}
