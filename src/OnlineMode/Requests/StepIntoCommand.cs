/*
 * Step-into command for a session, carrying the program file names it concerns.
 */
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class StepIntoCommand : Command, ILanguageServerMessage
{
	public int SessionId { get; init; }
	public ImmutableArray<string> ProgramFileNames { get; init; }
}
