namespace LanguageServerProxy.Messages.Tests;

/// <summary>
/// What the callbacks of the messages were handed, in the order they ran.
/// </summary>
internal sealed class Log : List<string>
{
	public Func<Task> On(string text) => () => Note(text);

	public Func<T, Task> On<T>(Func<T, string> text) => value => Note(text(value));

	public Task Note(string text)
	{
		Add(text);
		return Task.CompletedTask;
	}
}
