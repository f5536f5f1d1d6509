/*
 * Opening notice that gives the server a document's content and language id; Identifier names the
 * document when the parameterless constructor and an initializer are used.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using LanguageServerProxy.Messages.Commands;

namespace LanguageServerProxy.Messages;

/// <summary>
/// see <see cref="OpenDocumentCommand"/>
/// </summary>
[Obsolete("see " + nameof(OpenDocumentCommand))]
public sealed partial class ProgramOpenedV2 : ILanguageServerMessage
{
	/// <summary>
	/// The full document text is sent, not a delta.
	/// </summary>
	public string Content { get; init; }
	[Obsolete("Следует использовать " + nameof(Identifier))]
	public string Uri { get; init; }
	public DocumentIdentifier Identifier { get; init; }
	/// <summary>
	/// Language identifier the server uses to choose how to parse the content.
	/// </summary>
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
