/*
 * Writes one prepared value to a variable in a session; unlike the Command types, it declares its
 * own success and failure callbacks.
 */
using System;
using System.Threading.Tasks;
using LanguageServerProxy.Messages.OnlineMode;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// Команда записи value в переменную.
/// </summary>
public sealed class WriteOnlineVariableValue : ILanguageServerMessage
{
	public int SessionId { get; init; }
	/// <summary>
	/// Carries the hash, the value and the Fix flag, while SessionId gives the session.
	/// </summary>
	public PreparedOnlineVariableData PreparedData { get; init; }

	/// <summary>
	/// Что делать, когда значение успешно записано в переменную.
	/// </summary>
	public Func<Task> OnSuccessfully { get; init; }

	/// <summary>
	/// Что делать, когда запись значения в переменную завершилась неудачно.
	/// </summary>
	public Func<Task> OnFailure { get; init; }
}
