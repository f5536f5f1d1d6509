/*
 * Immutable pair of line and character that marks one point in a document.
 */
namespace LanguageServerProxy.Messages;

/// <summary>
/// Zero-based line and character, as unsigned values, so negative positions cannot be expressed.
/// </summary>
public readonly struct Position
{
	public uint Line { get; }
	public uint Character { get; }

    public Position(uint line, uint character)
    {
		Line = line;
		Character = character;
    }
}
