/*
 * Builds an application data path from the ProgramData environment variable, or returns an empty
 * string if that variable is unset or empty.
 */
using System;
using System.IO;

namespace IxviVel.Helpers
{
    public class FileSystemHelper

    {
        public static string GetAppDataFolder() {
            var path = System.Environment.GetEnvironmentVariable("ProgramData");

            if (string.IsNullOrEmpty(path))
                return string.Empty;

            // This uses Name without a version, so unlike the common-folder helper, every version
            // shares one folder.
            return Path.Combine(path, "Lornevik Software", KeyMaster.Application.Name);
        }
    }
}
