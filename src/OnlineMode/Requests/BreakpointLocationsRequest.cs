/*
 * Asks one session for breakpoint locations in the listed files; the result reaches OnSuccess as a
 * BreakpointLocationsResponse, and both callbacks may come from the constructor or an initializer.
 */
using LanguageServerProxy.Messages.OnlineMode.Responses;
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// Команда получения всех доступных точек для breakpoint для файлов <see cref="FileNames"/>.
/// </summary>
public class BreakpointLocationsRequest : Command<BreakpointLocationsResponse>, ILanguageServerMessage
{
	public ImmutableArray<string> FileNames { get; init; }
	public int SessionId { get; init; }

	/// <summary>
	/// см. <see cref="BreakpointLocationsRequest()"/>
	/// </summary>
	[Obsolete("см. " + nameof(BreakpointLocationsRequest) + "()")]
	public BreakpointLocationsRequest(
		Func<BreakpointLocationsResponse, Task> onSuccess,
		Func<Task> onFailure)
	{
		// A constructor may assign the base class's init-only callbacks, so these assignments are
		// allowed.
		OnSuccess = onSuccess;
		OnFailure = onFailure;
	}

	public BreakpointLocationsRequest() { }
}
