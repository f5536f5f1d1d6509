/*
 * Asks for the identified document's tokens; OnSuccess receives them as a RedrawHighlight.
 */
using System.Collections.Immutable;

namespace LanguageServerProxy.Messages;

public sealed partial class RequestHighlight : Command<RedrawHighlight>, ILanguageServerMessage
{
	public DocumentIdentifier Identifier { get; init; }
}
