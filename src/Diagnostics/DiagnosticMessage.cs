/*
 * Has the same span, severity and text fields as the diagnostic in Responses.Diagnostics;
 * RequestDiagnosticsResult in this namespace resolves to this type.
 */
using System;

namespace LanguageServerProxy.Messages.Diagnostics;

/// <summary>
/// see <see cref="LanguageServerProxy.Messages.Responses.Diagnostics.DiagnosticMessage"/>
/// </summary>
[Obsolete("see Responses.Diagnostics.DiagnosticMessage")]
public sealed class DiagnosticMessage
{
	public Range Range { get; init; }
	public DiagnosticMessageSeverity Severity { get; init; }
	public string Message { get; init; }
}
