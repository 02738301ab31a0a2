/*
 * Builds the machine-wide application data path by putting a vendor folder and the versioned
 * application name under the common application data folder.
 */
using System;
using System.IO;

namespace IxviVel.Helpers
{
    public class CommonFolderHelpers
    {
        public static string GetCommonAppDataFolder() {


            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                        "Lornevik Software",
                        KeyMaster.Application.NameWithVersion);
        }
    }
}
