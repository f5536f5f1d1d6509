/*
 * JSON-RPC response envelope; Id ties it to its request, and Result or Error carries the outcome,
 * with Result null by default.
 */
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Only one of Result and Error should be set; this type does not enforce that.
/// </summary>
public class ResponseMessage : ILanguageServerMessage
{
	/// <summary>
	/// Always serialized as "2.0", the JSON-RPC version.
	/// </summary>
	[JsonInclude]
	[JsonPropertyName("jsonrpc")]
	public readonly string JsonRpcVersion = "2.0";

	/// <summary>Идентификатор запроса, для которого дан ответ</summary>
	/// <remarks>В LSP спецификации клиент должен послать id</remarks>
	[JsonInclude]
	[JsonPropertyName("id")]
	public int Id { get; init; } = 0;

	/// <summary>Результат запроса</summary>
	/// <remarks>Обязательное поле, если ошибка не возвращена</remarks>
	[JsonInclude]
	[JsonPropertyName("result")]
	public object? Result { get; init; } = null;

	/// <summary>Ошибка запроса, если есть</summary>
	/// <remarks>Обязательное поле, если результат не возвращен</remarks>
	[JsonInclude]
	[JsonPropertyName("error")]
	public ResponseError? Error { get; init; }
}
