/*
 * Sends a document's new content; the reply is fresh highlighting, delivered to OnSuccess as a
 * RedrawHighlight.
 */
using System;
using System.Collections.Immutable;
using LanguageServerProxy.Messages.Commands;
using LanguageServerProxy.Messages.Completion;

namespace LanguageServerProxy.Messages;

/// <summary>
/// see <see cref="ChangeDocumentCommand"/>
/// </summary>
[Obsolete("see " + nameof(ChangeDocumentCommand))]
public sealed partial class SourceCodeChangedV2 : Command<RedrawHighlight>, ILanguageServerMessage
{
	public string Content { get; init; }
	public DocumentIdentifier Identifier { get; init; }
}
