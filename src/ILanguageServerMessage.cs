/*
 * Marks every message that the IDE and the language-server proxy exchange; it has no members.
 */
namespace LanguageServerProxy.Messages;

public interface ILanguageServerMessage
{
}
