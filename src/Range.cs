/*
 * Immutable span between two Positions, Start and End.
 */
namespace LanguageServerProxy.Messages;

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
