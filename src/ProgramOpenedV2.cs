/*
 * Opening notice that gives the server a document's content and language id; Identifier names the
 * document when the parameterless constructor and an initializer are used.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace LanguageServerProxy.Messages;

/// <summary>
/// see <see cref="OpenDocumentCommand"/>
/// </summary>
[Obsolete("see " + nameof(OpenDocumentCommand))]
public sealed class ProgramOpenedV2 : ILanguageServerMessage
{
	public string Content { get; init; }
	[Obsolete("Следует использовать " + nameof(Identifier))]
	public string Uri { get; init; }
	public DocumentIdentifier Identifier { get; init; }
	public string LanguageId { get; init; }

	/// <summary>
	/// См. <see cref="ProgramOpenedV2()"/>
	/// </summary>
	[Obsolete("См. " + nameof(ProgramOpenedV2) + "()")]
	public ProgramOpenedV2(string content, string uri, string languageId)
	{
		// This constructor sets the string Uri and leaves Identifier null.
		Content = content;
		Uri = uri;
		LanguageId = languageId;
	}

	public ProgramOpenedV2() { }
}
