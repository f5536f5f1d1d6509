using LanguageServerProxy.Messages.OnlineMode;
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

/// <summary>
/// Asks a session for its forced variables; OnSuccess gets them as strings, and two separate
/// callbacks take identifiers or strings.
/// </summary>
public sealed class RequestForceVariables : Command<ImmutableArray<string>>, ILanguageServerMessage
{
	public int SessionId { get; init; }

	/// <summary>
	/// Takes VariableIdentifier values, unlike the string-based V2 callback and OnSuccess.
	/// </summary>
	[Obsolete("см. " + nameof(OnForceVariablesReceivedV2))]
	public Func<ImmutableArray<VariableIdentifier>, Task> OnForceVariablesReceived { get; init; }

	[Obsolete("см. " + nameof(OnSuccess))]
	public Func<ImmutableArray<string>, Task> OnForceVariablesReceivedV2 { get; init; }
}
