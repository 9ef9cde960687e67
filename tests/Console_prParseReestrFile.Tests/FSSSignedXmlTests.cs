/*
 * Tests FSSSignedXml with the insurer and fund certificates looked up by the serials in
 * ProgramTests, using request.xml from the working directory. It checks three things: a signed row
 * verifies after reload but not after a value in it changes, signing an absent ELN throws with its
 * number in the message, and encryption round-trips only with the recipient's key while embedding
 * the sender's certificate.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using ExportLib;
using Xunit;

namespace Console_prParseReestrFile.Tests
{
    public class FSSSignedXmlTests
    {
        static readonly X509Certificate2 Insurer = Crypto_Certif.getCrypto_CertifClient(ProgramTests.InsurerSerial).x509;
        static readonly X509Certificate2 Fund = Crypto_Certif.getCrypto_CertifFSS(ProgramTests.FundSerial).x509;

        /// <summary>
        /// Only the first Signature is checked, against the insurer certificate with
        /// verifySignatureOnly true, so the chain and validity dates are not checked.
        /// </summary>
        static bool Verifies(XmlDocument doc)
        {
            FSSSignedXml signedXml = new FSSSignedXml(doc);
            signedXml.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            return signedXml.CheckSignature(Insurer, true);
        }

        [Fact]
        public void SignedRowVerifiesFromDiskUntilChanged()
        {
            string signed = Path.GetTempFileName();
            FSSSignedXml.SignPRFXmlFile("request.xml", signed, Insurer, "910000000002", "12345678964");
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(signed);

            Assert.True(Verifies(doc));
            // The edit lands in the signed row only if 910000000002 is the second ROW of
            // request.xml.
            XmlElement row = doc.GetElementsByTagName("ROW", FSSSignedXml.NsFss)[1] as XmlElement;
            row["BASE_AVG_DAILY_SAL", FSSSignedXml.NsFss].InnerText = "9999.00";
            Assert.False(Verifies(doc));
        }

        [Fact]
        public void SigningAbsentElnThrows()
        {
            Exception e = Assert.ThrowsAny<Exception>(() =>
                FSSSignedXml.SignPRFXmlFile("request.xml", Path.GetTempFileName(), Insurer, "910000000009", "11223344595"));
            Assert.Contains("910000000009", e.Message);
        }

        [Fact]
        public void EncryptedFileDecryptsOnlyWithRecipientKeyAndCarriesSender()
        {
            string encrypted = Path.GetTempFileName(), decrypted = Path.GetTempFileName();
            FSSSignedXml.EncryptXmlElement("request.xml", encrypted, Fund, Insurer);

            FSSSignedXml.DecryptXml(encrypted, decrypted, Fund);
            XmlDocument expected = new XmlDocument();
            expected.Load("request.xml");
            XmlDocument actual = new XmlDocument();
            actual.Load(decrypted);
            Assert.Equal(expected.DocumentElement.OuterXml, actual.DocumentElement.OuterXml);

            // KeyInfoX509Data writes the certificate as base64 of its DER bytes, which is what
            // this searches for.
            Assert.Contains(Convert.ToBase64String(Insurer.RawData), File.ReadAllText(encrypted));
            // The session key was wrapped for the fund, so the insurer's key cannot unwrap it.
            Assert.ThrowsAny<Exception>(() => FSSSignedXml.DecryptXml(encrypted, decrypted, Insurer));
        }
    }
}
