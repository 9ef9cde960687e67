/*
 * Finds X.509 certificates by serial number in the current user's personal store and wraps each
 * result with a status message, so callers test x509 for null instead of catching exceptions.
 */
using System;

using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using System.ServiceModel;

using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.XPath;



namespace ExportLib
{
    public class Crypto_Certif
    {
        public string Mess { get; set; }
        public X509Certificate2 x509{ get; set; }

        /// <summary>
        /// Instances come only from the two static lookups.
        /// </summary>
        private Crypto_Certif(X509Certificate2 x5, string mess)
        {
            x509 = x5;
            Mess = mess;
        }

        public static Crypto_Certif getCrypto_CertifClient(string ser_numberCerClient)
        {
            try
            {
                X509Store store = new X509Store("My", StoreLocation.CurrentUser);
                // OpenExistingOnly makes Open throw if the store is missing, and the catch handles
                // that.
                store.Open(OpenFlags.OpenExistingOnly);
                // Because validOnly is false, expired or untrusted certificates also match, and
                // when several match only the first is returned.
                X509Certificate2Collection coll = store.Certificates.Find(X509FindType.FindBySerialNumber, ser_numberCerClient, false);
                if (coll.Count == 0)
                {
                    return new Crypto_Certif(null, "Сертификат страхователя не найден");
                }

                return new Crypto_Certif(coll[0], "Сертификат страхователя найден");
            }

            catch (Exception ex)
            {

                // On any failure the certificate is null and the message carries the exception
                // text.
                return new Crypto_Certif(null, "Ошибка. " + ex.Message);

            }
        }

        /// <summary>
        /// This is the same lookup as getCrypto_CertifClient, and only the status messages differ.
        /// </summary>
        public static Crypto_Certif getCrypto_CertifFSS(string ser_numberCerFSS)
        {
            try
            {
                X509Store store = new X509Store("My", StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);
                X509Certificate2Collection coll = store.Certificates.Find(X509FindType.FindBySerialNumber, ser_numberCerFSS, false);
                if (coll.Count == 0)
                {
                    return new Crypto_Certif(null, "Сертификат ФСС не найден");
                }

                return new Crypto_Certif(coll[0], "Сертификат ФСС найден");
            }

            catch (Exception ex)
            {

                return new Crypto_Certif(null, "Ошибка. " + ex.Message);

            }
        }
    }
}
