namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// OnForceVariablesReceived gets a bool indicating whether forcing succeeded.
/// </summary>
public sealed class RequestForceVariables : ILanguageServerMessage
{
    public int SessionId { get; init; }

    public Func<bool, Task> OnForceVariablesReceived { get; init; }
}
