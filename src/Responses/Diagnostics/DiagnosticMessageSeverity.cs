/*
 * Severity levels with implicit values from 0: Error 0, Warning 1, Information 2, Hint 3.
 */
namespace LanguageServerProxy.Messages.Responses.Diagnostics;

/// <summary>
/// Индикатор категории диагностического сообщения. (как правило "тяжесть" события, описываемого диагностическим сообщением).
/// Значения не корнкретизированы для всех языков.
/// </summary>
public enum DiagnosticMessageSeverity
{
    Error,
    Warning,
    Information,
    Hint
}
