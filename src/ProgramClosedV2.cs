/*
 * Closing notice for a document: Identifier names it, and the string Uri is set only by the uri
 * constructors.
 */
using System;
using LanguageServerProxy.Messages.Commands;

namespace LanguageServerProxy.Messages;

/// <summary>
/// see <see cref="CloseDocumentCommand"/>
/// </summary>
[Obsolete("see " + nameof(CloseDocumentCommand))]
public sealed partial class ProgramClosedV2 : ILanguageServerMessage
{
	/// <summary>
	/// Must match the Uri the document was opened with, or the server cannot find it.
	/// </summary>
	[Obsolete("Следует использовать " + nameof(Identifier))]
	public string Uri { get; init; }
	public DocumentIdentifier Identifier { get; init; }

	/// <summary>
	/// См. <see cref="ProgramClosedV2()"/>
	/// </summary>
	[Obsolete("См. " + nameof(ProgramClosedV2) + "()")]
	public ProgramClosedV2(string uri)
	{
		Uri = uri;
	}

	/// <summary>
	/// Use this constructor with an object initializer that sets Identifier.
	/// </summary>
	public ProgramClosedV2() { }
}
