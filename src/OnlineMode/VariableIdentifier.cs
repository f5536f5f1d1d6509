/*
 * Immutable identity of an online variable, made of a document path, an optional text range, a
 * disambiguator and project parameters, all set in the single constructor; its attribute points
 * users to hash-based identification.
 */
using System;

namespace LanguageServerProxy.Messages.OnlineMode;

[Obsolete("Идентификация переменной осуществляется за счет Hash")]
public readonly struct VariableIdentifier
{
    public string UriPath { get; }

    /// <summary>
    /// Because this is a nullable struct, an absent range shows as HasValue false instead of a
    /// default Range at 0:0.
    /// </summary>
    public Range? Range { get; }

    public string Disambiguator { get; }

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
    {
        this.UriPath = uriPath;
        this.Range = range;
        this.Disambiguator = disambiguator;
		this.Project = project;
    }
}
