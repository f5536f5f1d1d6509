/*
 * Checks a candidate value and Fix flag for a variable in one session, naming the variable only by
 * its hash.
 */
using LanguageServerProxy.Messages.OnlineMode;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class VerifyOnlineVariableValueCommand : Command, ILanguageServerMessage
{
	public int SessionId { get; init; }
	public string VariableHash { get; init; }

	public string Value { get; init; }
	public bool Fix { get; init; }
}
