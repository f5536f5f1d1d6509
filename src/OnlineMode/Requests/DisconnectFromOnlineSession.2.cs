namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// SessionId must be the id returned when connecting.
/// </summary>
public sealed class DisconnectFromOnlineSession : ILanguageServerMessage
{
    public int SessionId { get; init; }

    public Func<Task> OnDisconnected { get; init; }
}
