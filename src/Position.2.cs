namespace LanguageServerProxy.Messages;

/// <summary>
/// Zero-based line and character, as unsigned values, so negative positions cannot be expressed.
/// </summary>
public readonly struct Position(uint line, uint character)
{
	public uint Line      { get; } = line;
	public uint Character { get; } = character;
}
