/*
 * Where to set or remove a breakpoint: file, line and offset.
 */
namespace LanguageServerProxy.Messages.OnlineMode;

public class BreakpointParameters
{
	public string FileName { get; init; }
	public uint LineNumber { get; init; }
	public uint Offset { get; init; }
}
