/*
 * Immutable span between two Positions, Start and End.
 */
namespace LanguageServerProxy.Messages;

/// <summary>
/// Start and End are not checked, so a Start after End is accepted as is.
/// </summary>
public readonly struct Range
{
	public Position Start { get; }
	public Position End { get; }

    public Range(Position start, Position end)
    {
		Start = start;
		End = end;
    }
}
