using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// Returns the top level variables of one program within the session.
/// </summary>
public sealed class RequestProgramRootOnlineVariables : ILanguageServerMessage
{
    public int SessionId { get; init; }

    public string ProgramFileName { get; init; }

    public Func<ImmutableArray<VariableItem>, Task> OnVariablesReceived { get; init; }
}
