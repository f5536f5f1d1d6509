/*
 * Writes several prepared values in one session as a batch; OnWritten runs afterwards, and no
 * failure callback is declared.
 */
using System;
using System.Collections.Immutable;
using System.Threading.Tasks;
using LanguageServerProxy.Messages.OnlineMode;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class WriteOnlineVariableValues : ILanguageServerMessage
{
	public int SessionId { get; init; }
	public ImmutableArray<PreparedOnlineVariableData> PreparedData { get; init; }

	public Func<Task> OnWritten { get; init; }
}
