/*
 * Leaves the session; OnDisconnected runs afterwards, and no failure callback is declared.
 */
using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class DisconnectFromOnlineSession : ILanguageServerMessage
{
	/// <summary>
	/// SessionId must be the id returned when connecting.
	/// </summary>
	public int SessionId { get; init; }
	public Func<Task> OnDisconnected { get; init; }
}
