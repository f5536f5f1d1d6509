/*
 * Plays out a document's lifecycle between the IDE and the proxy. The newer commands open,
 * inline-open, change, rename and close a document, while the older V2 messages carry the same
 * content and identifier. The proxy answers each command by logging what the message holds and
 * then running its callback. The log is compared as one ordered list, so message order and
 * callback order both matter. The last test shows that the obsolete uri constructors ignore the
 * file name and leave Identifier null.
 */
using System.Collections.Immutable;
using LanguageServerProxy.Messages.CommandResults;
using LanguageServerProxy.Messages.Commands;
using LanguageServerProxy.Messages.InlineDocument;
using Xunit;

namespace LanguageServerProxy.Messages.Tests;

public class DocumentTests
{
	/// <summary>
	/// Holds a single token of length 7: the newer change callback reads Tokens[0].Length and logs
	/// "redrawn 7", while the older one counts Tokens and logs "redrawn 1".
	/// </summary>
	private static readonly RedrawHighlight Redraw = new(ImmutableArray.Create(new SemanticToken(0, 0, 7, 1, 0)));

	[Fact]
	public async Task Document_is_opened_changed_renamed_and_closed()
	{
		var log = new Log();
		var viewId = Guid.NewGuid();
		// The array is typed as the marker interface, so the loop below must dispatch on each
		// concrete type, and array order becomes log order.
		ILanguageServerMessage[] messages =
		[
			new OpenDocumentCommand { Identifier = new FileIdentifier("main.st"), LanguageId = "st", Content = "PROGRAM main", OnSuccess = log.On("opened") },
			new OpenInlineDocumentCommand
			{
				Identifier = new InlineDocumentIdentifier { UniqueId = viewId },
				InlineDocumentOptions = new TextDocumentInlineOptions { Name = "views/main.stv", Type = "st", Kind = TextDocumentInlineKind.Place },
				Content = "x := 1;",
				OnSuccess = log.On("inline opened"),
			},
			new ChangeDocumentCommand
			{
				Identifier = new FileIdentifier("main.st"),
				Content = "PROGRAM main END_PROGRAM",
				OnSuccess = log.On<ChangeDocumentResult>(r => $"redrawn {r.Highlights!.Value.Tokens[0].Length}"),
			},
			new ComponentRenamed { OldUri = "file:///main.st", NewUri = "file:///plc.st", Content = "PROGRAM main END_PROGRAM", LanguageId = "st" },
			new CloseDocumentCommand { Identifier = new FileIdentifier("plc.st"), OnSuccess = log.On("closed") },
		];

		foreach (var message in messages)
		{
			// The proxy's side: it reads the message and answers through its callbacks.
			switch (message)
			{
				case OpenDocumentCommand open:
					// The cast to FileIdentifier throws if a message was built with another
					// identifier kind.
					log.Add($"open {((FileIdentifier)open.Identifier).FileName} {open.LanguageId} {open.Content}");
					await open.OnSuccess();
					break;
				case OpenInlineDocumentCommand inline:
					var options = inline.InlineDocumentOptions!;
					// Prints a comparison with viewId rather than the Guid itself, because NewGuid
					// changes on every run and would make the expected text unstable.
					log.Add($"open {((InlineDocumentIdentifier)inline.Identifier).UniqueId == viewId} {options.Name} {options.Type} {options.Kind} {inline.Content}");
					await inline.OnSuccess();
					break;
				case ChangeDocumentCommand change:
					log.Add($"change {((FileIdentifier)change.Identifier).FileName} {change.Content}");
					// The callback dereferences Highlights with ! and .Value, so it relies on the
					// result carrying a Highlights value.
					await change.OnSuccess(new ChangeDocumentResult { Highlights = Redraw });
					break;
				// ComponentRenamed has no callback, so only the move line is logged and no
				// confirmation follows it in the expected list.
				case ComponentRenamed renamed:
					log.Add($"move {renamed.OldUri} {renamed.NewUri} {renamed.LanguageId}");
					break;
				// Closes plc.st, the name after the rename, not the name the document was opened
				// under.
				case CloseDocumentCommand close:
					log.Add($"close {((FileIdentifier)close.Identifier).FileName}");
					await close.OnSuccess();
					break;
			}
		}

		Assert.Equal(
		[
			"open main.st st PROGRAM main", "opened",
			"open True views/main.stv st Place x := 1;", "inline opened",
			"change main.st PROGRAM main END_PROGRAM", "redrawn 7",
			"move file:///main.st file:///plc.st st",
			"close plc.st", "closed",
		], log);
	}

	[Fact]
	public async Task Older_messages_open_change_and_close_a_document()
	{
		var log = new Log();
		var file = new FileIdentifier("main.st");
		// Only SourceCodeChangedV2 takes a callback, and that callback receives the
		// RedrawHighlight directly rather than inside a result object.
		var opened = new ProgramOpenedV2 { Identifier = file, Content = "PROGRAM main", LanguageId = "st" };
		var changed = new SourceCodeChangedV2 { Identifier = file, Content = "PROGRAM main END_PROGRAM", OnSuccess = log.On<RedrawHighlight>(r => $"redrawn {r.Tokens.Length}") };
		var closed = new ProgramClosedV2 { Identifier = file };

		log.Add($"open {((FileIdentifier)opened.Identifier).FileName} {opened.LanguageId} {opened.Content}");
		// Logs True because the very identifier instance assigned above is compared.
		log.Add($"change {changed.Identifier == file} {changed.Content}");
		await changed.OnSuccess(Redraw);
		log.Add($"close {closed.Identifier == file}");

		Assert.Equal(["open main.st st PROGRAM main", "change True PROGRAM main END_PROGRAM", "redrawn 1", "close True"], log);
	}

	[Fact]
	public void Obsolete_uri_constructors_set_Uri_leave_Identifier_null_and_ignore_the_file_name()
	{
		Func<ImmutableArray<Completion.CompletionItem>, Task> received = _ => Task.CompletedTask;
		// Each pair holds the overload without a file name and the obsolete one with "other.st",
		// so both can be checked against the same expected values.
		var opened = new[] { new ProgramOpenedV2("x", "file:///a.st", "st"), new ProgramOpenedV2("other.st", "x", "file:///a.st", "st") };
		var closed = new[] { new ProgramClosedV2("file:///a.st"), new ProgramClosedV2("other.st", "file:///a.st") };
		var completions = new[]
		{
			new RequestCompletionListV2(4, 1, '.', "file:///a.st", received),
			new RequestCompletionListV2(4, 1, "other.st", '.', "file:///a.st", received),
		};

		// Identifier is null in every case, because these constructors set only Uri and the other
		// fields.
		Assert.All(opened, m => Assert.Equal(("x", "file:///a.st", "st", (DocumentIdentifier?)null), (m.Content, m.Uri, m.LanguageId, m.Identifier)));
		Assert.All(closed, m => Assert.Equal(("file:///a.st", (DocumentIdentifier?)null), (m.Uri, m.Identifier)));
		Assert.All(completions, m => Assert.Equal((4u, 1u, '.', "file:///a.st", (DocumentIdentifier?)null, received),
			(m.Offset, m.LineNumber, m.LastCharacterBeforeCaret, m.Uri, m.Identifier, m.OnCompletionReceived)));
	}
}
