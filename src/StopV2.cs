/*
 * Stop command that also carries OnStopped, the callback to run after the server has stopped.
 */
using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Команда завершения работы Сервера.
/// </summary>
public sealed class StopV2 : Stop
{
	public Func<Task> OnStopped { get; }

	public StopV2(Func<Task> onStopped)
	{
		// OnStopped signals to the sender that shutdown finished.
		OnStopped = onStopped;
	}
}
