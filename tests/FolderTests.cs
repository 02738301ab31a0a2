/*
 * Checks the two folder helpers. The common app data folder must end in the maker folder and the
 * application name plus " 1.0". The plain app data folder must be empty when ProgramData is empty,
 * and sit beneath ProgramData otherwise.
 */
using System;
using System.IO;
using IxviVel.Helpers;
using Xunit;

namespace IxviVel.Tests
{
    public class FolderTests
    {
        [Fact]
        public void CommonAppDataFolderEndsInMakerAndVersionedName()
        {
            Assert.EndsWith(Path.Combine("Lornevik Software", KeyMaster.Application.Name + " 1.0"),
                CommonFolderHelpers.GetCommonAppDataFolder());
        }

        [Fact]
        public void AppDataFolderIsEmptyWithoutProgramDataAndUnderItOtherwise()
        {
            // ProgramData is process-wide, so it is saved here and restored in finally to keep
            // other tests unaffected.
            var saved = Environment.GetEnvironmentVariable("ProgramData");
            try
            {
                Environment.SetEnvironmentVariable("ProgramData", "");
                Assert.Equal(string.Empty, FileSystemHelper.GetAppDataFolder());
                // With ProgramData set to "/data", the expected path is "/data", then the maker
                // folder, then the unversioned application name.
                Environment.SetEnvironmentVariable("ProgramData", "/data");
                Assert.Equal(Path.Combine("/data", "Lornevik Software", KeyMaster.Application.Name),
                    FileSystemHelper.GetAppDataFolder());
            }
            finally
            {
                Environment.SetEnvironmentVariable("ProgramData", saved);
            }
        }
    }
}
