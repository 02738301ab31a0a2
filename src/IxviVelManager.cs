/*
 * Validates a licence as the hex SHA-256 of name, email and the two KeyMaster application keys
 * joined by "|", and saves a registered certificate as XML in the common app data folder. The
 * constructor loads any saved certificate. IsLicensed rechecks it on each read, so a certificate
 * saved under different keys stops counting. RegisterApplication stores whatever it is given, so
 * callers such as the example check ValidateData first.
 */
using IxviVel.Helpers;
using IxviVel.Interfaces;
using IxviVel.Models;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace IxviVel
{
    /// <summary>
    /// Checks licences and keeps the registered certificate in the versioned shared folder.
    /// </summary>
    public class IxviVelManager : IIxviVel
    {
        /// <summary>
        /// The constructor and RegisterApplication share this serializer, so both read and write
        /// the same XML shape.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(CertificateData));

        public IxviVelManager()
        {
            // Without the file, Certificate stays null and IsLicensed is false.
            if (File.Exists(CertificatePath))
            {
                using (var stream = File.OpenRead(CertificatePath))
                {
                    Certificate = (CertificateData)Serializer.Deserialize(stream);
                }
            }
        }

        private static string CertificatePath
        {
            get
            {
                return Path.Combine(CommonFolderHelpers.GetCommonAppDataFolder(), "certificate.xml");
            }
        }

        public bool IsLicensed
        {
            get
            {
                // Recomputed on every read rather than cached, against the current product and
                // version keys.
                return Certificate != null
                    && ValidateData(Certificate.UserName, Certificate.Email, Certificate.License);
            }
        }

        public CertificateData Certificate { get; set; }

        public bool ValidateData(string name, string email, string license)
        {
            // Blank or whitespace-only fields fail before any hashing, e.g. name " ".
            if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(email) || string.IsNullOrWhiteSpace(license))
                return false;

            var data = string.Join("|", name, email, KeyMaster.Application.ProductKey, KeyMaster.Application.VersionStateKey);
            // The 32-byte hash becomes 64 uppercase hex characters.
            var key = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(data)));
            // Only the licence is trimmed, and the case-insensitive compare lets lowercase hex
            // match. Name and email are hashed as given, so "Ann " differs from "Ann".
            return string.Equals(license.Trim(), key, StringComparison.OrdinalIgnoreCase);
        }

        public void RegisterApplication(string name, string email, string license)
        {
            Certificate = new CertificateData
            {
                UserName = name,
                Email = email,
                License = license,
                ProductId = KeyMaster.Application.ProductKey,
                Version = KeyMaster.Application.VersionStateKey
            };
            // Ensures the folder exists so File.Create does not fail on a first registration.
            // File.Create then replaces any earlier certificate.
            Directory.CreateDirectory(CommonFolderHelpers.GetCommonAppDataFolder());
            using (var stream = File.Create(CertificatePath))
            {
                Serializer.Serialize(stream, Certificate);
            }
        }
    }
}
