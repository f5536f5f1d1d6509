/*
 * Leaves the session; OnDisconnected runs afterwards, and no failure callback is declared.
 */
using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class DisconnectFromOnlineSession : ILanguageServerMessage
{
	public int SessionId { get; init; }
	public Func<Task> OnDisconnected { get; init; }
}
