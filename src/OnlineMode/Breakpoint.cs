/*
 * Breakpoint returned in SetBreakpointsResult, located by file name, line number and offset.
 */
using System;

namespace LanguageServerProxy.Messages.OnlineMode;

public class Breakpoint
{
	public string FileName { get; init; }
	public uint LineNumber { get; init; }
	public uint Offset { get; init; }
	[Obsolete("Не использовать, т.к. является параметром LSP и будет сохранен в Proxy")]
	public int BreakpointId { get; init; }
}
