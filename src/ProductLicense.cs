/*
 * Defines the product enumeration and a settable license record that pairs a product with an
 * integer version and id and three string values.
 */
using IxviVel.Helpers;
using IxviVel.Interfaces;
using IxviVel.Models;
using System;

namespace IxviVel
{
    public enum Product
    {
        Helium,
        Streamer
    }

    public class ProductLicense
    {
        public Product Product { get; set; }
        public int Version { get; set; }
        /// <summary>
        /// This is an int here, while CertificateData keeps ProductId as a string.
        /// </summary>
        public int ProductId { get; set; }
        public string Vector { get; set; }
        public string Secret { get; set; }
        public string SecretIo { get; set; }
    }

}
