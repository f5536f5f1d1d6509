/*
 * Identifies a document by its file name, fixed at construction.
 */
namespace LanguageServerProxy.Messages;

public sealed class FileIdentifier : DocumentIdentifier
{
	public string FileName { get; }

    public FileIdentifier(string fileName)
    {
		FileName = fileName;
    }
}
