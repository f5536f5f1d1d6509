/*
 * One highlighted span, located by line, start offset and length, with numeric type and modifier
 * codes; the constructor sets all five unsigned values once.
 */
using System.Text.Json;

namespace LanguageServerProxy.Messages;

public struct SemanticToken
{
	public uint Line { get; }
	public uint Offset { get; }
	public uint Length { get; }
	public uint TokenType { get; }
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
