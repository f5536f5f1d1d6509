/*
 * Exception for an unreachable language server; the three standard constructors forward to
 * Exception unchanged.
 */
using System;

namespace LanguageServerProxy.Messages;

public class LanguageServerUnavailableException : Exception
{
	public LanguageServerUnavailableException() : base() { }
	public LanguageServerUnavailableException(string message) : base(message) { }
	public LanguageServerUnavailableException(string message, Exception inner) : base(message, inner) { }
}
