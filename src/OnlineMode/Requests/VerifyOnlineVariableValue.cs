/*
 * Checks a candidate value and Fix flag for the variable named by VariableHash in one session; the
 * outcome goes through the Command callbacks.
 */
using LanguageServerProxy.Messages.OnlineMode;
using System;
using System.Threading.Tasks;

namespace LanguageServerProxy.Messages.OnlineMode.Requests;

[Obsolete("see " + nameof(VerifyOnlineVariableValueCommand))]
public sealed class VerifyOnlineVariableValue : Command, ILanguageServerMessage
{
	public int SessionId { get; init; }

	[Obsolete("см. " + nameof(VariableHash))]
	public VariableIdentifier Identifier { get; init; }
	public string VariableHash { get; init; }

	public string Value { get; init; }
	public bool Fix { get; init; }

	/// <summary>
	/// OnSuccessfully and OnVerificationFailure are separate properties, and setting them does not
	/// set OnSuccess or OnFailure.
	/// </summary>
	[Obsolete("см. " + nameof(OnSuccess))]
	public Func<Task> OnSuccessfully { get; init; }

	[Obsolete("см. " + nameof(OnFailure))]
	public Func<Task> OnVerificationFailure { get; init; }
}
