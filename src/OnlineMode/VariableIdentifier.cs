/*
 * Immutable identity of an online variable, made of a document path, an optional text range, a
 * disambiguator and project parameters; the constructor without a project leaves it null. Its
 * attribute points users to hash-based identification.
 */
using System;

namespace LanguageServerProxy.Messages.OnlineMode;

[Obsolete("Идентификация переменной осуществляется за счет Hash")]
public readonly partial struct VariableIdentifier
{
    [Obsolete]
    public ProjectParameter Project { get; }

    /// <summary>
    /// Конструктор для <see cref="OnlineVariableIdParser"/>.
    /// </summary>
    /// <param name="uriPath">Путь к документу с областью.</param>
    /// <param name="range">Диапазон (null для проекта).</param>
    /// <param name="disambiguator">Уточнитель по области.</param>
    /// <param name="project">Параметры проекта.</param>
    public VariableIdentifier(string uriPath, Range? range, string disambiguator, ProjectParameter project)
        : this(uriPath, range, disambiguator)
    {
		this.Project = project;
    }
}
