/*
 * Plain data holder for registration details: user name, email, license, version and product id,
 * each kept as a string.
 */
using System;

namespace IxviVel.Models
{
    public class CertificateData
    {
        public string UserName { get; set; }
        public string Email { get; set; }
        public string License { get; set; }
        public string Version { get; set; }
        public string ProductId { get; set; }
    }
}
