/*
 * Sets breakpoints at the given positions in one session; OnSuccess receives a
 * SetBreakpointsResult listing the breakpoints, and the callbacks come from the constructor or an
 * object initializer.
 */
using LanguageServerProxy.Messages.OnlineMode;
using LanguageServerProxy.Messages.OnlineMode.Responses;
using System;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public class SetBreakpointsCommand : Command<SetBreakpointsResult>, ILanguageServerMessage
{
	public int SessionId { get; init; }
	public ImmutableArray<BreakpointParameters> Parameters { get; init; }

	/// <summary>
	/// см. <see cref="SetBreakpointsCommand()"/>
	/// </summary>
	[Obsolete("см. " + nameof(SetBreakpointsCommand) + "()")]
	public SetBreakpointsCommand(
		Func<SetBreakpointsResult, Task> onSuccess,
		Func<Task> onFailure)
	{
		// Constructors may assign the base class's init-only callbacks, and this overload fills
		// them this way.
		OnSuccess = onSuccess;
		OnFailure = onFailure;
	}

	public SetBreakpointsCommand() { }
}
