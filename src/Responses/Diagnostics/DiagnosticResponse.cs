/*
 * Result type of DiagnosticsRequest, holding every diagnostic message returned for one document.
 */
using System.Collections.Immutable;
using System.Xml.Serialization;

namespace LanguageServerProxy.Messages.Responses.Diagnostics;

public sealed class DiagnosticResponse
{
	/// <summary>
	/// Диагностические сообщения.
	/// </summary>
	public ImmutableArray<DiagnosticMessage> DiagnosticMessages { get; init; }
}
