/*
 * Identifies a document by component id, component name and channel id instead of by file; the
 * constructor fixes all three.
 */
using System;

namespace LanguageServerProxy.Messages;

/// <summary>
/// see <see cref="PseudoDocumentIdentifier"/>
/// </summary>
[Obsolete("see " + nameof(PseudoDocumentIdentifier))]
public sealed class TextIdentifier : DocumentIdentifier
{
	public string ComponentId { get; }
	public string ComponentName { get; }
	public int ChannelId { get; }

    public TextIdentifier(string componentId, string componentName, int channelId)
    {
		ComponentId = componentId;
		ComponentName = componentName;
		ChannelId = channelId;
    }
}
