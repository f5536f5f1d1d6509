/*
 * Names a document by a Guid instead of by a file or a channel.
 */
using System;

namespace LanguageServerProxy.Messages.InlineDocument;

public sealed class InlineDocumentIdentifier : DocumentIdentifier
{
	public Guid UniqueId { get; init; }
}
