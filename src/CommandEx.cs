/*
 * Command base with one stored failure callback, OnFailureV2; the exception-taking OnFailure
 * property only converts delegates to and from that store.
 */
using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

/// <summary>
/// <see cref="Command"/>.
/// </summary>
[Obsolete("см. " + nameof(Command))]
public abstract class CommandEx
{
    /// <summary>
    /// Что нужно сделать, если команда выполнилась успешно.
    /// </summary>
    public Func<Task> OnSuccess { get; init; }

    /// <summary>
    /// Что нужно сделать, если команда выполнилась с ошибкой.
    /// </summary>
    [Obsolete("см. " + nameof(OnFailureV2))]
    public Func<Exception, Task> OnFailure {
        // Reading returns null while OnFailureV2 is unset, else a delegate that drops its
        // exception argument and runs OnFailureV2.
        get => OnFailureV2 is null ? null : _ => OnFailureV2();
        // Setting stores a wrapper in OnFailureV2 that calls the handler with a new
        // InvalidOperationException on each failure.
        init => OnFailureV2 = () => value(new InvalidOperationException());
    }

    /// <summary>
    /// Что нужно сделать, если команда выполнилась с ошибкой.
    /// </summary>
    public Func<Task> OnFailureV2 { get; init; }
}
