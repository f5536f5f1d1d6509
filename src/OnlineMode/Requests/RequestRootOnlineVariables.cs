/*
 * Declares a message answered by an immutable array of VariableItem; `required init` makes callers
 * set both properties when creating it.
 */
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class RequestRootOnlineVariables : Command<ImmutableArray<VariableItem>>, ILanguageServerMessage
{
    public required int SessionId { get; init; }

    public required string FileName { get; init; }
}
