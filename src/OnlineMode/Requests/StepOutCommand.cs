/*
 * Step-out command for one session, with the program file names it applies to; it reports through
 * the Command callbacks.
 */
using System.Collections.Immutable;
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class StepOutCommand : Command, ILanguageServerMessage
{
	public int SessionId { get; init; }
	public ImmutableArray<string> ProgramFileNames { get; init; }
}
