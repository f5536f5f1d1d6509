using System;
using System.Collections.Immutable;

using LanguageServerProxy.Messages.Responses.Diagnostics;

namespace LanguageServerProxy.Messages.Diagnostics;

/// <summary>
/// see <see cref="DiagnosticResponse"/>
/// </summary>
[Obsolete("see " + nameof(DiagnosticResponse))]
public sealed class RequestDiagnosticsResult
{
	/// <summary>
	/// Диагностические сообщения.
	/// </summary>
	public ImmutableArray<DiagnosticMessage> DiagnosticMessages { get; init; }
}
