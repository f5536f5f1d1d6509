namespace LanguageServerProxy.Messages;

/// <summary>
/// Stop exists only as a base so code matching Stop still handles StopV2.
/// </summary>
[Obsolete("Следует использовать команду StopV2")]
public class Stop : ILanguageServerMessage { }

public sealed class StopV2 : Stop
{
    public StopV2(Func<Task> onStopped)
    {
        // OnStopped signals to the sender that shutdown finished.
        OnStopped = onStopped;
    }
    
    public Func<Task> OnStopped { get; }
}
