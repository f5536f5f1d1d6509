/*
 * Adds two init-only properties to RequestHighlight: a Uri string and an IAgent sender.
 */
using AgentModel.Contract;

namespace LanguageServerProxy.Messages;

public sealed partial class RequestHighlight : ILanguageServerMessage
{
    public string Uri { get; init; }

    public IAgent Sender { get; init; } 
}
