using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Команда с результатом, которую получаем от IDE и отправляем в Сервер.
/// </summary>
/// <typeparam name="TResult">Тип результата выполнения команды.</typeparam>
public abstract class Command<TResult>
{
    /// <summary>
    /// Что нужно сделать, если команда выполнилась успешно.
    /// </summary>
    public Func<TResult, Task> OnSuccess { get; init; }

    /// <summary>
    /// Что нужно сделать, если команда выполнилась с ошибкой.
    /// </summary>
    public Func<Task> OnFailure { get; init; }
}
