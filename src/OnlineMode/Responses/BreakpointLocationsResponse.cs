/*
 * Result of BreakpointLocationsRequest: every location where a breakpoint can be placed.
 */
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.OnlineMode.Responses;

public class BreakpointLocationsResponse
{
	/// <summary>
	/// Доступные точки для установки breakpoint.
	/// </summary>
	public ImmutableArray<BreakpointLocation> Locations { get; init; }
}
