/*
 * Obsolete severity levels with implicit values 0 to 3, Error first.
 */
namespace LanguageServerProxy.Messages.Diagnostics;

[Obsolete("see Responses.Diagnostics.DiagnosticMessageSeverity")]
public enum DiagnosticMessageSeverity
{
    Error,
    Warning,
    Information,
    Hint
}
