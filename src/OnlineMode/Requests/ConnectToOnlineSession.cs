/*
 * Opens an online debugging session for a device session and connection point, with flags for
 * where execution may suspend; OnSuccess receives the int result.
 */
using System;
using System.Threading.Tasks;
using LanguageServerProxy.Messages.OnlineMode;
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class ConnectToOnlineSession : Command<int>, ILanguageServerMessage
{
	public int DeviceSessionId { get; init; }
	public string ConnectionPoint { get; init; }
	public bool CanSuspendAtProject { get; init; }
	public bool CanSuspendAtLibrary { get; init; }
	public bool CanSuspendAtUnavailableSources { get; init; }

	/// <summary>
	/// This is a separate property, and setting it does not set OnSuccess.
	/// OnConnectedToOnlineSession receives the session id that later requests must pass as SessionId.
	/// </summary>
	[Obsolete("см. OnSuccess")]
	public Func<int, Task> OnConnectedToOnlineSession { get; init; }
}
