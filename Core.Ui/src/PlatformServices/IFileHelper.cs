/*
 * Platform hooks for the app-data directory path and for deleting a file.
 */
namespace Core.Ui.PlatformServices
{
	public interface IFileHelper
    {
        string GetAppDataDirectoryPath();
        void Delete(string filePath);
    }
}
