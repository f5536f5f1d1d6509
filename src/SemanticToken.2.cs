namespace LanguageServerProxy.Messages;

/// <summary>
/// Absolute position (Line, Offset), not the delta form used in LSP, with indexes into the
/// negotiated token lists.
/// </summary>
public struct SemanticToken
{
	public SemanticToken(
		uint line,
		uint offset,
		uint length,
		uint tokenType,
		uint tokenModifier)
	{
		Line          = line;
		Offset        = offset;
		Length        = length;
		TokenType     = tokenType;
		TokenModifier = tokenModifier;
	}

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
}
