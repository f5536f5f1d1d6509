/*
 * Exception for failed language server responses; the three constructors just forward message and
 * inner exception to Exception.
 */
using System;

namespace LanguageServerProxy.Messages;

public class LanguageServerResponseException : Exception
{
	public LanguageServerResponseException() : base() { }
	public LanguageServerResponseException(string message) : base(message) { }
	public LanguageServerResponseException(string message, Exception inner) : base(message, inner) { }
}
