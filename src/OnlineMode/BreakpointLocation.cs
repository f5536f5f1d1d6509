/*
 * A place where a breakpoint may be set, given as a file and a text range.
 */
namespace LanguageServerProxy.Messages.OnlineMode;

public class BreakpointLocation
{
	public Range Range { get; init; }
	public string FileName { get; init; }
}
