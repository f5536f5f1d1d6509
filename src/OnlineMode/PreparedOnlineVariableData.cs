/*
 * Value to write to the variable named by VariableHash, sent together with its Fix flag.
 */
using System;

namespace LanguageServerProxy.Messages.OnlineMode;

public sealed class PreparedOnlineVariableData
{
	[Obsolete("см. " + nameof(VariableHash))]
	public VariableIdentifier Identifier { get; init; }
	public string VariableHash { get; init; }
	public string Value { get; init; }
	public bool Fix { get; init; }
}
