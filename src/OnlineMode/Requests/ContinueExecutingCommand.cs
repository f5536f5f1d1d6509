/*
 * Resumes execution in the given session and reports through the Command callbacks.
 */
namespace LanguageServerProxy.Messages.OnlineMode.Requests;

public sealed class ContinueExecutingCommand : Command, ILanguageServerMessage
{
	public int SessionId { get; init; }
}
