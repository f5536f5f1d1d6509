/*
 * Expands one variable of a session, named by OwnerVariableHash, into child items that OnSuccess
 * receives.
 */
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using LanguageServerProxy.Messages.OnlineMode;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class RequestChildrenVariables : Command<ImmutableArray<VariableItem>>, ILanguageServerMessage
{
	/// <summary>
	/// OwnerVariableId names the variable whose children are requested; children come back as one
	/// array.
	/// </summary>
	[Obsolete("см. " + nameof(OwnerVariableHash))]
	public VariableIdentifier OwnerVariableId { get; init; }
	public string OwnerVariableHash { get; init; }

	public int SessionId { get; init; }

	/// <summary>
	/// This is independent of OnSuccess; setting it does not set the base callback.
	/// </summary>
	[Obsolete("См. " + nameof(OnSuccess))]
	public Func<ImmutableArray<VariableItem>, Task> OnVariablesReceived { get; init; }
}
