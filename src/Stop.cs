using System;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Команда завершения работы Сервера.
/// Не используйте.
/// </summary>
[Obsolete("Следует использовать команду " + nameof(StopV2))]
public class Stop : ILanguageServerMessage
{
}
