/*
 * Checks whether a path names an existing file; a null or empty path counts as absent.
 */
using System.IO;

namespace BeyondV3.Utility
{
    public class FileHelper
    {
        public static bool FileExists(string filePath)
        {
            return !string.IsNullOrEmpty(filePath) && File.Exists(filePath);
        }
    }
}
