/*
 * Android file helper for shared code: the app data path is the ApplicationData special folder,
 * and a file is deleted by its path through File.Delete.
 */
using System;
using System.IO;
using Core.Ui.PlatformServices;

namespace Ui.Droid.PlatformService
{
    public class FileHelper : IFileHelper
    {
        public string GetAppDataDirectoryPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        }

        public void Delete(string filePath)
        {
            File.Delete(filePath);
        }
    }
}
