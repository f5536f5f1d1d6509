/*
 * Result-carrying command base: OnSuccess receives the TResult value, and OnFailureV2 is the only
 * stored failure callback.
 */
using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

/// <summary>
/// <see cref="Command{TResult}"/>.
/// </summary>
[Obsolete("см. Command<TResult>")]
public abstract class CommandEx<TResult>
{
    /// <summary>
    /// Что нужно сделать, если команда выполнилась успешно.
    /// </summary>
    public Func<TResult, Task> OnSuccess { get; init; }

    /// <summary>
    /// Что нужно сделать, если команда выполнилась с ошибкой.
    /// </summary>
    [Obsolete("см. " + nameof(OnFailureV2))]
    public Func<Exception, Task> OnFailure {
        // Reading gives null while OnFailureV2 is unset, else a delegate that ignores its
        // exception and just runs OnFailureV2.
        get => OnFailureV2 is null ? null : _ => OnFailureV2();
        // Setting stores a wrapper in OnFailureV2 that passes the handler a new
        // InvalidOperationException each time it runs.
        init => OnFailureV2 = () => value(new InvalidOperationException());
    }

    /// <summary>
    /// Что нужно сделать, если команда выполнилась с ошибкой.
    /// </summary>
    public Func<Task> OnFailureV2 { get; init; }
}
