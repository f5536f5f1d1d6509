/*
 * Exception for language server timeouts; its constructors only pass message and inner exception
 * to the base Exception.
 */
using System;

namespace LanguageServerProxy.Messages;

public class LanguageServerTimeoutException : Exception
{
	public LanguageServerTimeoutException() : base() { }
	public LanguageServerTimeoutException(string message) : base(message) { }
	public LanguageServerTimeoutException(string message, Exception inner) : base(message, inner) { }
}
