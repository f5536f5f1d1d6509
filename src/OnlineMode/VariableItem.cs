/*
 * One node of the online variable tree: Hash identifies it, Label and Detail describe it, Value
 * and FixValue hold its values, and nullable flags tell whether it has children and can be written
 * or read.
 */
using System;

namespace LanguageServerProxy.Messages.OnlineMode;

public sealed class VariableItem
{
	[Obsolete("См. " + nameof(Hash))]
	public VariableIdentifier Ident { get; }
	public string Hash { get; }
	public string Label { get; }
	public string Detail { get; }
	public bool? Children { get; }
	public bool? Writable { get; }
	public bool? Readable { get; }
	public string Value { get; }
	public string FixValue { get; }

	public VariableItem(VariableIdentifier ident,
		string hash,
		string label,
		string detail,
		bool? children,
		bool? writable,
		bool? readable,
		string value,
		string fixValue)
	{
		Ident = ident;
		Hash = hash;
		Label = label;
		Detail = detail;
		Children = children;
		Writable = writable;
		Readable = readable;
		Value = value;
		FixValue = fixValue;
	}
}
