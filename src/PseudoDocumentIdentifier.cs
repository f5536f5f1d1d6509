/*
 * Identifies a document that is no file by component id, component name and channel id; it
 * replaces TextIdentifier.
 */
namespace LanguageServerProxy.Messages;

public sealed class PseudoDocumentIdentifier : DocumentIdentifier
{
	public string ComponentId { get; init; }
	public string ComponentName { get; init; }
	public int ChannelId { get; init; }
}
