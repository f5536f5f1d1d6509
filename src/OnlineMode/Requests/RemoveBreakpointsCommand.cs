/*
 * Removes breakpoints at the listed file, line and offset positions from one session.
 */
using System.Collections.Immutable;
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class RemoveBreakpointsCommand : Command, ILanguageServerMessage
{
	public int SessionId { get; init; }
	public ImmutableArray<BreakpointParameters> Parameters { get; init; }
}
