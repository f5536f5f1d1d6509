/*
 * One highlighted span, located by line, start offset and length, with numeric type and modifier
 * codes; the constructor sets all five unsigned values once.
 */
using System.Text.Json;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Absolute position (Line, Offset), not the delta form used in LSP, with indexes into the
/// negotiated token lists.
/// </summary>
public struct SemanticToken
{
	public uint Line { get; }
	public uint Offset { get; }
	public uint Length { get; }
	/// <summary>
	/// Index into the token types agreed at initialization; it means nothing without that list.
	/// </summary>
	public uint TokenType { get; }
	/// <summary>
	/// Modifier value taken from the token modifiers agreed at initialization.
	/// </summary>
	public uint TokenModifier { get; }

	public SemanticToken(uint line, uint offset, uint length, uint tokenType, uint tokenModifier)
	{
		Line = line;
		Offset = offset;
		Length = length;
		TokenType = tokenType;
		TokenModifier = tokenModifier;
	}
}
