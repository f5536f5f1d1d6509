/*
 * Fetches the top-level variables of one program file in a session; OnSuccess receives them, and
 * each item's Hash can serve as the owner for RequestChildrenVariables.
 */
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using LanguageServerProxy.Messages.OnlineMode;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// Returns the top level variables of one program within the session.
/// </summary>
public sealed class RequestProgramRootOnlineVariables : Command<ImmutableArray<VariableItem>>, ILanguageServerMessage
{
	public int SessionId { get; init; }
	public string ProgramFileName { get; init; }

	[Obsolete("См. " + nameof(OnSuccess))]
	public Func<ImmutableArray<VariableItem>, Task> OnVariablesReceived { get; init; }
}
