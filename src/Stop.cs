using System;

namespace LanguageServerProxy.Messages;

/// <summary>
/// Команда завершения работы Сервера.
/// Не используйте.
/// Stop exists only as a base so code matching Stop still handles StopV2.
/// </summary>
[Obsolete("Следует использовать команду " + nameof(StopV2))]
public class Stop : ILanguageServerMessage
{
}
