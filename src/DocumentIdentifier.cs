/*
 * Empty base type; each message holds it, by default, or one of its subclasses to name its target
 * document.
 */
namespace LanguageServerProxy.Messages;

public class DocumentIdentifier
{
}
