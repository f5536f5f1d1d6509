/*
 * Step-over command for a session, carrying the related program file names.
 */
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class StepOverCommand : Command, ILanguageServerMessage
{
	public int SessionId { get; init; }
	public ImmutableArray<string> ProgramFileNames { get; init; }
}
