namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// OnConnectedToOnlineSession receives the session id that later requests must pass as SessionId.
/// </summary>
public sealed class ConnectToOnlineSession : ILanguageServerMessage
{
    public int DeviceSessionId { get; init; }
    
    public string ConnectionPoint { get; init; }

    public bool CanSuspendAtProject { get; init; }
    
    public bool CanSuspendAtLibrary { get; init; }
    
    public bool CanSuspendAtUnavailableSources { get; init; }

    public Func<int, Task> OnConnectedToOnlineSession { get; init; }
}
