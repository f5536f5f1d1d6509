/*
 * Covers the language features that answer through callbacks: semantic highlighting, completion
 * and diagnostics. Highlight tokens hold numeric type and modifier indexes that only make sense
 * against the arrays agreed in Initialize. Completion and diagnostics are each exercised in a
 * newer and an older message shape, and both shapes must log the same data. The last test checks
 * that the shorter obsolete CompletionItem overloads keep the shared values and leave the newer
 * fields null.
 */
using System.Collections.Immutable;
using LanguageServerProxy.Messages.Completion;
using LanguageServerProxy.Messages.Diagnostics;
using LanguageServerProxy.Messages.Requests;
using LanguageServerProxy.Messages.Responses;
using LanguageServerProxy.Messages.Responses.Diagnostics;
using Xunit;
using DiagnosticMessage = LanguageServerProxy.Messages.Responses.Diagnostics.DiagnosticMessage;
using DiagnosticMessageSeverity = LanguageServerProxy.Messages.Responses.Diagnostics.DiagnosticMessageSeverity;

namespace LanguageServerProxy.Messages.Tests;

public class LanguageTests
{
	private static readonly FileIdentifier File = new("main.st");
	private static readonly Range Word = new(new Position(2, 4), new Position(2, 7));

	[Fact]
	public async Task Highlight_tokens_are_read_with_the_types_agreed_at_initialization()
	{
		// Both arrays start empty and are filled only when OnInitialized runs, so the highlight
		// callback must run after initialization.
		ImmutableArray<string> types = [], modifiers = [];
		var initialize = new Initialize(null, ["keyword", "variable"], agreed =>
		{
			(types, modifiers) = (agreed.TokenTypes, agreed.TokenModifiers);
			return Task.CompletedTask;
		});
		var log = new Log();
		var request = new RequestHighlight
		{
			Identifier = File,
			OnSuccess = redraw => Task.WhenAll(redraw.Tokens.Select(t =>
				log.Note($"{t.Line}:{t.Offset}+{t.Length} {types[(int)t.TokenType]} {modifiers[(int)t.TokenModifier]}"))),
		};

		// Returns the requested token types together with two modifiers, so token (1,4,7,1,1)
		// reads as types[1] "variable" and modifiers[1] "readonly", giving "1:4+7 variable
		// readonly".
		await initialize.OnInitialized((initialize.TokenTypes, ["declaration", "readonly"]));
		await request.OnSuccess(new RedrawHighlight([new SemanticToken(0, 0, 7, 0, 0), new SemanticToken(1, 4, 7, 1, 1)]));

		Assert.Equal(["0:0+7 keyword declaration", "1:4+7 variable readonly"], log);
	}

	[Fact]
	public async Task Completion_is_answered_with_items_and_their_edit_ranges()
	{
		var log = new Log();
		var edit = new TextEditV2("counter", Word, null, null);
		// The arguments are positional: the 17th is the V2 text edit and the last is the image
		// source that Describe prints.
		var item = new CompletionItem("counter", "INT", null, null, [], null, null, true, null, InsertTextFormat.PlainText,
			null, null, null, null, "a", null, edit, null, "variable.png");
		// The range comes from Word, so Start.Character 4 and End.Character 7 print as "4-7".
		string Describe(CompletionItem i) => $"{i.Label} {i.ImageSource} {i.TextEditV2!.Value.NewText} {i.TextEditV2.Value.Range!.Value.Start.Character}-{i.TextEditV2.Value.Range.Value.End.Character}";
		var request = new CompletionListRequest
		{
			Identifier = File, LineNumber = 2, Offset = 40, LastCharacterBeforeCaret = 'u',
			OnSuccess = log.On<CompletionListResponse>(r => string.Join(";", r.CompletionList.Select(Describe))),
		};
		// The older request passes the bare item array to OnCompletionReceived instead of wrapping
		// it in a response object.
		var older = new RequestCompletionListV2
		{
			Identifier = File, LineNumber = 2, Offset = 40, LastCharacterBeforeCaret = 'u',
			OnCompletionReceived = log.On<ImmutableArray<CompletionItem>>(items => "older " + string.Join(";", items.Select(Describe))),
		};

		await request.OnSuccess(new CompletionListResponse { CompletionList = [item] });
		await older.OnCompletionReceived([item]);

		Assert.Equal(["counter variable.png counter 4-7", "older counter variable.png counter 4-7"], log);
	}

	[Fact]
	public async Task Diagnostics_are_answered_for_the_document()
	{
		var log = new Log();
		var request = new DiagnosticsRequest
		{
			Identifier = File,
			OnSuccess = log.On<DiagnosticResponse>(r => string.Join(";", r.DiagnosticMessages.Select(m => $"{m.Severity} {m.Range.Start.Line} {m.Message}"))),
		};
		// The older command answers with diagnostic types from another namespace; the aliases at
		// the top send the unqualified names to the Responses ones, which is why the older types
		// are written with their namespace.
		var older = new RequestDiagnosticsCommand
		{
			Identifier = File,
			OnSuccess = log.On<RequestDiagnosticsResult>(r => string.Join(";", r.DiagnosticMessages.Select(m => $"older {m.Severity} {m.Range.Start.Line} {m.Message}"))),
		};

		await request.OnSuccess(new DiagnosticResponse
		{
			DiagnosticMessages = [new DiagnosticMessage { Range = Word, Severity = DiagnosticMessageSeverity.Warning, Message = "unused" }],
		});
		await older.OnSuccess(new RequestDiagnosticsResult
		{
			DiagnosticMessages = [new Diagnostics.DiagnosticMessage { Range = Word, Severity = Diagnostics.DiagnosticMessageSeverity.Error, Message = "undeclared" }],
		});

		Assert.Equal(["Warning 2 unused", "older Error 2 undeclared"], log);
	}

	[Fact]
	public void Obsolete_completion_item_overloads_keep_their_values_and_leave_out_what_they_lack()
	{
		var edit = new TextEdit(2, 2, 4, 7, "counter");
		var editV2 = new TextEditV2("counter", Word, null, null);
		ImmutableArray<CompletionItemTag> tags = [CompletionItemTag.Deprecated];
		// The full overload takes 19 arguments; the next two drop the trailing image source, and
		// then the V2 edits as well.
		var full = new CompletionItem("counter", "INT", "main", CompletionItemKind.Variable, tags, "detail", "doc", true, "cnt",
			InsertTextFormat.Snippet, InsertTextMode.AdjustIndentation, edit, [edit], ["."], "s", "f", editV2, [editV2], "variable.png");
		var withoutImage = new CompletionItem("counter", "INT", "main", CompletionItemKind.Variable, tags, "detail", "doc", true, "cnt",
			InsertTextFormat.Snippet, InsertTextMode.AdjustIndentation, edit, [edit], ["."], "s", "f", editV2, [editV2]);
		var withoutV2 = new CompletionItem("counter", "INT", "main", CompletionItemKind.Variable, tags, "detail", "doc", true, "cnt",
			InsertTextFormat.Snippet, InsertTextMode.AdjustIndentation, edit, [edit], ["."], "s", "f");

		// Gathers the fields common to all three overloads; each .Single() also checks that its
		// collection holds exactly one entry.
		static object[] Shared(CompletionItem i) =>
		[
			i.Label, i.LabelDetail!, i.LabelDescription!, i.Kind!, i.Tags.Single(), i.Detail!, i.Documentation!, i.Preselect!,
			i.InsertText!, i.InsertTextFormat!, i.InsertTextMode!, i.TextEdit!, i.AdditionalTextEdits!.Value.Single(),
			i.CommitCharacters!.Value.Single(), i.SortText!, i.FilterText!,
		];
		Assert.Equal(Shared(full), Shared(withoutImage));
		Assert.Equal(Shared(full), Shared(withoutV2));
		// Dropping only the image source still keeps both V2 edits.
		Assert.Equal((editV2, editV2, (string?)null), (withoutImage.TextEditV2, withoutImage.AdditionalTextEditsV2!.Value.Single(), withoutImage.ImageSource));
		// The shortest overload leaves every V2 field and the image source null rather than
		// deriving them from the older TextEdit.
		Assert.Equal(((TextEditV2?)null, (ImmutableArray<TextEditV2>?)null, (string?)null), (withoutV2.TextEditV2, withoutV2.AdditionalTextEditsV2, withoutV2.ImageSource));
	}
}
