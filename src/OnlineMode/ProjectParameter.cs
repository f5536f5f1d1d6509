/*
 * Immutable triple of area name, id and position, set only in the constructor; VariableIdentifier
 * carries it as its Project part.
 */
using System.Text.Json.Serialization;

namespace LanguageServerProxy.Messages.OnlineMode;

public sealed class ProjectParameter
{
	public string Area { get; }

	public ulong Id { get; }

	public int Position { get; }

	/// <summary>
	/// Конструктор для <see cref="OnlineVariableIdProjectsParser"/>.
	/// </summary>
	public ProjectParameter(string area, ulong id, int position)
	{
		this.Area = area;
		this.Id = id;
		this.Position = position;
	}
}
