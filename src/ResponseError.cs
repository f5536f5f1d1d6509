/*
 * Error object of a JSON-RPC response, serialized as code, message and optional data.
 */
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Error object of a JSON-RPC response; Code, Message and Data map to the "code", "message" and
/// "data" fields.
/// </summary>
public sealed class ResponseError
{
	/// <summary>Код ошибки</summary>
	/// <remarks>
	/// <para>
	/// <a href="https://microsoft.github.io/language-server-protocol/specifications/specification-current/#responseMessage">
	/// Спецификация LSP</a>.
	/// </para>
	/// <para>Вот перечень основных <b>стандартных</b> кодов ошибок:</para>
	/// <list type="table">
	/// <listheader>
	///		<term><see langword="Код" /></term>
	///		<description><see langword="Описание" /></description>
	/// </listheader>
	/// <item>
	/// <term>-32700 и второй набор кодов (-32000, -32099)</term>
	/// <description>Ошибки, распознанные на слое JSON-RPC</description>
	/// </item>
	/// <item>
	/// <term>InvalidParams (-32602)</term>
	/// <description>Некорректные параметры в запросе</description>
	/// </item>
	/// <item>
	/// <term>MethodNotFound (-32601)</term>
	/// <description>Запрашиваемый метод неизвестен</description>
	/// </item>
	/// <item>
	/// <term>ServerNotInitialized (-32002)</term>
	/// <description>Сервер не инициализирован</description>
	/// </item>
	/// </list>
	/// </remarks>
	[JsonInclude]
	[JsonPropertyName("code")]
	public int Code { get; init; }

	/// <summary>Информативное сообщение</summary>
	[JsonInclude]
	[JsonPropertyName("message")]
	public string Message { get; init; }

	/// <summary>Полезная нагрузка</summary>
	[JsonInclude]
	[JsonPropertyName("data")]
	public object? Data { get; init; }
}
