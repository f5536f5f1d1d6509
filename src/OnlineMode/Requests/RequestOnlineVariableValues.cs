/*
 * Reads the current values of the variables named by VariableHashes in one session; OnSuccess is
 * typed for a single VariableItem and not for an array, and OnVariableValueReceived is a separate
 * callback.
 */
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using LanguageServerProxy.Messages.OnlineMode;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class RequestOnlineVariableValues : Command<VariableItem>, ILanguageServerMessage
{
	[Obsolete("см. " + nameof(VariableHashes))]
	public ImmutableArray<VariableIdentifier> VariableIds { get; init; }
	public ImmutableArray<string> VariableHashes { get; init; }

	public int SessionId { get; init; }

	/// <summary>
	/// OnVariableValueReceived runs once per variable, not once for the whole batch.
	/// </summary>
	[Obsolete("см. " + nameof(OnSuccess))]
	public Func<VariableItem, Task> OnVariableValueReceived { get; init; }
}
