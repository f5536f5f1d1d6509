using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// OnVariableValueReceived runs once per variable, not once for the whole batch.
/// </summary>
public sealed class RequestOnlineVariableValues : ILanguageServerMessage
{
    public ImmutableArray<VariableIdentifier> VariableIds { get; init; }

    public int SessionId { get; init; }

    public Func<VariableItem, Task> OnVariableValueReceived { get; init; }
}
