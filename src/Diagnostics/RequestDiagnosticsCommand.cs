/*
 * Asks for diagnostics of the identified document; OnSuccess receives a RequestDiagnosticsResult
 * listing messages of this namespace's DiagnosticMessage type.
 */
using System;
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages.Diagnostics;

/// <summary>
/// see <see cref="LanguageServerProxy.Messages.Requests.DiagnosticsRequest"/>
/// </summary>
[Obsolete("see " + nameof(LanguageServerProxy.Messages.Requests.DiagnosticsRequest))]
public sealed class RequestDiagnosticsCommand : Command<RequestDiagnosticsResult>, ILanguageServerMessage
{
	public DocumentIdentifier Identifier { get; init; }
}
