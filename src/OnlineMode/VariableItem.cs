/*
 * One node of the online variable tree: Hash identifies it, Label and Detail describe it, Value
 * and FixValue hold its values, and nullable flags tell whether it has children and can be written
 * or read.
 */
using System;

namespace LanguageServerProxy.Messages.OnlineMode;

/// <summary>
/// A node in the online variable tree; null booleans mean the server gave no such flag.
/// </summary>
public sealed class VariableItem
{
	/// <summary>
	/// Юникальный идентификатор.
	/// </summary>
	[Obsolete("См. " + nameof(Hash))]
	public VariableIdentifier Ident { get; }
	/// <summary>
	/// Хэш для запроса значения переменной.
	/// </summary>
	public string Hash { get; }
	/// <summary>
	/// Объявление переменной в навигаторе.
	/// </summary>
	public string Label { get; }
	/// <summary>
	/// Детали переменной. Может содержать объявление в исходном коде в формате pou.member.
	/// </summary>
	public string Detail { get; }
	/// <summary>
	/// True when the variable can be expanded through RequestChildrenVariables.
	/// </summary>
	public bool? Children { get; }
	public bool? Writable { get; }
	public bool? Readable { get; }
	public string Value { get; }
	/// <summary>
	/// Value the variable is forced to, separate from the live Value.
	/// </summary>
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
