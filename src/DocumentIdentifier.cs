/*
 * Empty base type; each message holds one of its subclasses to name its target document.
 */
namespace LanguageServerProxy.Messages;

public abstract class DocumentIdentifier
{
}
