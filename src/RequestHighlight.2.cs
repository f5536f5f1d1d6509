using AgentModel.Contract;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Sender is the agent that should receive the resulting highlight.
/// </summary>
public sealed class RequestHighlight : ILanguageServerMessage
{
    public required string Uri { get; init; }

    public required IAgent Sender { get; init; } 
}
