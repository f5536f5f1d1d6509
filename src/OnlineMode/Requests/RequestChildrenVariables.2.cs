using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// OwnerVariableId names the variable whose children are requested; children come back as one
/// array.
/// </summary>
public sealed class RequestChildrenVariables : ILanguageServerMessage
{
    public VariableIdentifier OwnerVariableId { get; init; }

    public int SessionId { get; init; }

    public Func<ImmutableArray<VariableItem>, Task> OnVariablesReceived { get; init; }
}
