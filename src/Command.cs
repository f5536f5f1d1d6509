using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Команда, которую получаем от IDE и отправляем в Сервер.
/// </summary>
public abstract class Command
{
    /// <summary>
    /// Что нужно сделать, если команда выполнилась успешно.
    /// </summary>
    public Func<Task> OnSuccess { get; init; }

    /// <summary>
    /// Что нужно сделать, если команда выполнилась с ошибкой.
    /// </summary>
    public Func<Task> OnFailure { get; init; }
}
