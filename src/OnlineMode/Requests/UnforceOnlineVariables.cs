/*
 * Releases forced values of the variables named by VariableHashes in one session; OnUnforced is
 * the only callback it declares.
 */
using LanguageServerProxy.Messages.OnlineMode;
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class UnforceOnlineVariables : ILanguageServerMessage
{
	public int SessionId { get; init; }

	[Obsolete("см. " + nameof(VariableHashes))]
	public ImmutableArray<VariableIdentifier> Identifiers { get; init; }
	public ImmutableArray<string> VariableHashes { get; init; }

	public Func<Task> OnUnforced { get; init; }
}
