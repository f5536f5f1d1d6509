/*
 * One diagnostic: its text span, its severity and its message text.
 */
namespace LanguageServerProxy.Messages.Responses.Diagnostics;

public sealed class DiagnosticMessage
{
	public Range Range { get; init; }
	public DiagnosticMessageSeverity Severity { get; init; }
	public string Message { get; init; }
}
