/*
 * Asks for diagnostics of the identified document; OnSuccess receives a DiagnosticResponse.
 */
using LanguageServerProxy.Messages.Responses.Diagnostics;

namespace LanguageServerProxy.Messages.Requests;

public sealed class DiagnosticsRequest : Request<DiagnosticResponse>, ILanguageServerMessage
{
	public DocumentIdentifier Identifier { get; init; }
}
