/*
 * Reports that a document moved from OldUri to NewUri, with its full content and language id.
 */
namespace LanguageServerProxy.Messages;

/// <summary>
/// Carries both the old and new URI plus the full content, so the server can move the document
/// without a separate open.
/// </summary>
public sealed class ComponentRenamed : ILanguageServerMessage
{
	public required string OldUri { get; init; }
	public required string NewUri { get; init; }
	public required string Content { get; init; }
	public required string LanguageId { get; init; }
}
