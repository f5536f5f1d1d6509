/*
 * Result of a completion list request: the completion items for the caret position.
 */
using LanguageServerProxy.Messages.Completion;
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.Responses;

public sealed class CompletionListResponse
{
	public ImmutableArray<CompletionItem> CompletionList { get; init; }
}
