// The IDE opens a document and asks for completion; the proxy's side is played inline.
using System.Collections.Immutable;
using System.Text.Json;
using LanguageServerProxy.Messages;
using LanguageServerProxy.Messages.Commands;
using LanguageServerProxy.Messages.Completion;
using LanguageServerProxy.Messages.Requests;
using LanguageServerProxy.Messages.Responses;

// The open command and the completion request both use this identifier, so both refer to the same
// document.
var file = new FileIdentifier("main.st");
var open = new OpenDocumentCommand
{
    Identifier = file,
    LanguageId = "st",
    Content = "PROGRAM main\nVAR counter : INT; END_VAR\ncou\nEND_PROGRAM",
    OnSuccess = () => { Console.WriteLine("opened " + file.FileName); return Task.CompletedTask; },
};
// Only the success callback runs here, which prints "opened main.st".
await open.OnSuccess();

// The content opened above has the partial word "cou" on its own line, and the caret fields
// describe a position after its last character "u".
var request = new CompletionListRequest
{
    Identifier = file,
    LineNumber = 2,
    Offset = 42,
    LastCharacterBeforeCaret = 'u',
    OnSuccess = response =>
    {
        // Prints one line per item, in list order; an empty list prints nothing.
        foreach (var item in response.CompletionList)
            Console.WriteLine(item.Label);
        return Task.CompletedTask;
    },
};
// Builds an item from only its label, which also fills the insert-text slot; tags are empty and
// every other argument is null.
CompletionItem Item(string label) => new(label, null, null, null, ImmutableArray<CompletionItemTag>.Empty,
    null, null, null, label, null, null, null, null, null, null, null, null, null, null);
// Prints "counter" and then "COUNT", because the callback prints the items as given and does not
// filter or sort them.
await request.OnSuccess(new CompletionListResponse { CompletionList = [Item("counter"), Item("COUNT")] });

// Result is left unset, so only the error describes the outcome.
var failed = new ResponseMessage { Id = 7, Error = new ResponseError { Code = -32601, Message = "Method not found" } };
Console.WriteLine(JsonSerializer.Serialize(failed));
// A notification carries a method and params but no id.
Console.WriteLine(JsonSerializer.Serialize(new NotificationMessage("textDocument/didClose", new { uri = "file:///main.st" })));
