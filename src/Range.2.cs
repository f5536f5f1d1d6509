namespace LanguageServerProxy.Messages;

/// <summary>
/// Start and End are not checked, so a Start after End is accepted as is.
/// </summary>
public readonly struct Range(Position start, Position end)
{
	public Position Start { get; } = start;
	public Position End   { get; } = end;
}
