/*
 * Result of SetBreakpointsCommand: the breakpoints that were set.
 */
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.OnlineMode.Responses;

public class SetBreakpointsResult
{
	public ImmutableArray<Breakpoint> Breakpoints { get; init; }
}
