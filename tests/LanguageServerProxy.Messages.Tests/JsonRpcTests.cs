/*
 * Checks JSON-RPC envelopes in both directions with System.Text.Json. A response and a
 * notification are serialized and read back through JsonDocument to check member names and values.
 * Server answers are deserialized into ResponseMessage, one carrying an error and one carrying a
 * result.
 */
using System.Text.Json;
using Xunit;

namespace LanguageServerProxy.Messages.Tests;

public class JsonRpcTests
{
	[Fact]
	public void Envelopes_are_written_with_the_json_rpc_field_names()
	{
		// Result is never assigned, yet the written JSON is still expected to contain a result
		// member holding null.
		var response = new ResponseMessage { Id = 3, Error = new ResponseError { Code = -32002, Message = "Server not initialized", Data = "retry" } };
		var notification = new NotificationMessage("textDocument/didClose", new { uri = "file:///main.st" });

		using var written = JsonDocument.Parse(JsonSerializer.Serialize(response));
		using var notified = JsonDocument.Parse(JsonSerializer.Serialize(notification));

		var root = written.RootElement;
		Assert.Equal(("2.0", 3, JsonValueKind.Null), (root.GetProperty("jsonrpc").GetString(), root.GetProperty("id").GetInt32(), root.GetProperty("result").ValueKind));
		var error = root.GetProperty("error");
		Assert.Equal((-32002, "Server not initialized", "retry"), (error.GetProperty("code").GetInt32(), error.GetProperty("message").GetString(), error.GetProperty("data").GetString()));
		var note = notified.RootElement;
		Assert.Equal(("2.0", "textDocument/didClose", "file:///main.st"),
			(note.GetProperty("jsonrpc").GetString(), note.GetProperty("method").GetString(), note.GetProperty("params").GetProperty("uri").GetString()));
		// The notification has no id member at all, which distinguishes it from a response on the
		// wire.
		Assert.False(note.TryGetProperty("id", out _));
	}

	[Fact]
	public void A_server_response_is_read_back()
	{
		// A JSON raw string literal lets the quoted JSON be written without escaping.
		var failed = JsonSerializer.Deserialize<ResponseMessage>("""{"jsonrpc":"2.0","id":5,"error":{"code":-32601,"message":"Method not found"}}""")!;
		var answered = JsonSerializer.Deserialize<ResponseMessage>("""{"jsonrpc":"2.0","id":6,"result":{"items":[]}}""")!;

		Assert.Equal((5, (object?)null, -32601, "Method not found"), (failed.Id, failed.Result, failed.Error!.Code, failed.Error.Message));
		// Result is typed object, so the deserializer leaves it as a JsonElement that has to be
		// read by property; an empty items array gives length 0.
		Assert.Equal((6, 0, (ResponseError?)null), (answered.Id, ((JsonElement)answered.Result!).GetProperty("items").GetArrayLength(), answered.Error));
	}
}
