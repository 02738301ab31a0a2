/*
 * Declares the licensing contract: checking registration details, registering the application, and
 * exposing the license state and the stored certificate.
 */
using IxviVel.Models;

namespace IxviVel.Interfaces
{
    public interface IIxviVel
    {
        bool IsLicensed { get; }
        CertificateData Certificate { get; set; }
        bool ValidateData(string name, string email, string license);
        void RegisterApplication(string name, string email, string license);

    }
}
