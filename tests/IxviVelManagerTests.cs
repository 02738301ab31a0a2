/*
 * Exercises IxviVelManager against the real common app data folder. Validation must reject blank
 * and wrong licences, and a registered certificate must survive an XML save and reload while still
 * failing IsLicensed.
 */
using System.IO;
using IxviVel.Helpers;
using Xunit;

namespace IxviVel.Tests
{
    public class IxviVelManagerTests
    {
        [Fact]
        public void ValidateDataRefusesAnEmptyFieldAndAWrongLicence()
        {
            var manager = new IxviVelManager();
            Assert.False(manager.ValidateData(" ", "ann@example.org", "1234"));
            // A four-character "1234" can never equal a 64-character hex hash, whatever the keys.
            Assert.False(manager.ValidateData("Ann", "ann@example.org", "1234"));
        }

        [Fact]
        public void RegisteredCertificateIsKeptAndAWrongLicenceIsNotLicensed()
        {
            var path = Path.Combine(CommonFolderHelpers.GetCommonAppDataFolder(), "certificate.xml");
            try
            {
                new IxviVelManager().RegisterApplication("Ann", "ann@example.org", "1234");
                // A fresh instance reads the file in its constructor, so this checks the saved
                // file rather than the first instance's memory.
                var loaded = new IxviVelManager();
                Assert.Equal("ann@example.org", loaded.Certificate.Email);
                Assert.False(loaded.IsLicensed);
            }
            finally
            {
                // Removes the saved certificate so later instances start without one.
                File.Delete(path);
            }
        }
    }
}
