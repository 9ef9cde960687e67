/*
 * Prepares ELN registry files for the fund and reads its answers; each static method reads one
 * file and writes another, and they share no state. SignPRFXmlFile gives one ROW a wsu:Id and puts
 * an RSA-SHA256 signature over that row alone into wsse:Security in the SOAP header.
 * EncryptXmlElement replaces the whole document with an EncryptedData that carries a fresh AES-256
 * key wrapped by RSA-OAEP, and DecryptXml reverses that. The GetIdElement override is what
 * resolves a reference such as #ELN_910000000001, so both signing and checking must go through
 * FSSSignedXml rather than plain SignedXml.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace ExportLib
{
    /// <summary>
    /// Signs, encrypts and decrypts the ELN registry files. The algorithms are those of the
    /// certificate's own key (RSA with SHA-256, AES-256 for the session key); the fund's GOST
    /// algorithms need the CryptoPro provider. As a SignedXml it also finds the wsu:Id that a
    /// signed ROW carries, which the base class does not look for.
    /// </summary>
    public class FSSSignedXml : SignedXml
    {
        public const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string NsFss = "http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl";
        public const string NsWsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string NsWsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        public FSSSignedXml(XmlDocument document) : base(document)
        {
        }

        /// <summary>
        /// When the base lookup finds nothing, every element is scanned in document order and the
        /// first whose wsu:Id equals idValue is returned, so with duplicate ids the earliest
        /// element is the one signed or checked; null leaves the reference unresolved.
        /// </summary>
        public override XmlElement GetIdElement(XmlDocument document, string idValue)
        {
            XmlElement element = base.GetIdElement(document, idValue);
            if (element != null)
            {
                return element;
            }
            foreach (XmlElement e in document.GetElementsByTagName("*"))
            {
                if (e.GetAttribute("Id", NsWsu) == idValue)
                {
                    return e;
                }
            }
            return null;
        }

        // Подпись строки ЭЛН numeln со СНИЛС snils в запросе prParseReestrFile
        public static void SignPRFXmlFile(string fileIn, string fileOut, X509Certificate2 cert, string numeln, string snils)
        {
            XmlDocument doc = new XmlDocument();
            // Whitespace inside the row is part of its canonical form, so keeping it makes the
            // saved file hash to the digest computed here; a verifier must also load with
            // PreserveWhitespace.
            doc.PreserveWhitespace = true;
            doc.Load(fileIn);

            XmlElement row = null;
            // The first ROW whose LN_CODE and SNILS both match is signed; thanks to the
            // null-conditional reads, a row lacking either child just fails to match.
            foreach (XmlElement r in doc.GetElementsByTagName("ROW", NsFss))
            {
                if (r["LN_CODE", NsFss]?.InnerText == numeln && r["SNILS", NsFss]?.InnerText == snils)
                {
                    row = r;
                    break;
                }
            }
            if (row == null)
            {
                throw new Exception("В файле нет ЭЛН " + numeln + " со СНИЛС " + snils);
            }
            // For numeln 910000000001 the row gets wsu:Id ELN_910000000001 and the reference is
            // #ELN_910000000001. The attribute must be set before ComputeSignature because the
            // digest covers it.
            string id = "ELN_" + numeln;
            XmlAttribute idAttr = doc.CreateAttribute("wsu", "Id", NsWsu);
            idAttr.Value = id;
            row.SetAttributeNode(idAttr);

            FSSSignedXml signedXml = new FSSSignedXml(doc);
            signedXml.SigningKey = cert.GetRSAPrivateKey();
            // Exclusive canonicalization keeps SignedInfo and the row independent of namespace
            // declarations on their ancestors. This matters because the Signature is computed
            // detached and only moved under Header/Security afterwards, and only the row's digest
            // is signed, so those header changes leave it intact.
            signedXml.SignedInfo.CanonicalizationMethod = XmlDsigExcC14NTransformUrl;
            signedXml.SignedInfo.SignatureMethod = XmlDsigRSASHA256Url;
            Reference reference = new Reference("#" + id);
            reference.DigestMethod = XmlDsigSHA256Url;
            reference.AddTransform(new XmlDsigExcC14NTransform());
            signedXml.AddReference(reference);
            signedXml.KeyInfo.AddClause(new KeyInfoX509Data(cert));
            signedXml.ComputeSignature();

            XmlElement envelope = doc.DocumentElement;
            XmlElement header = envelope["Header", NsSoap];
            if (header == null)
            {
                // A missing Header gets the envelope's prefix and goes before Body; if Body is
                // absent too, InsertBefore with a null reference appends it.
                header = doc.CreateElement(envelope.Prefix, "Header", NsSoap);
                envelope.InsertBefore(header, envelope["Body", NsSoap]);
            }
            string regNum = doc.GetElementsByTagName("regNum", NsFss)[0]?.InnerText;
            XmlElement security = doc.CreateElement("wsse", "Security", NsWsse);
            XmlAttribute actor = doc.CreateAttribute(envelope.Prefix, "actor", NsSoap);
            actor.Value = "http://eln.fss.ru/actor/insurer/" + regNum + "/" + id;
            security.SetAttributeNode(actor);
            security.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
            header.AppendChild(security);
            doc.Save(fileOut);
        }

        // Шифрование файла для получателя recipient; сертификат отправителя sender передаётся
        // в KeyInfo, чтобы получатель мог зашифровать ответ
        public static void EncryptXmlElement(string fileIn, string fileOut, X509Certificate2 recipient, X509Certificate2 sender)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(fileIn);

            using (Aes sessionKey = Aes.Create())
            {
                sessionKey.KeySize = 256;
                EncryptedKey encryptedKey = new EncryptedKey();
                encryptedKey.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSAOAEPUrl);
                // The true argument selects OAEP, matching the declared RSA-OAEP method.
                encryptedKey.CipherData = new CipherData(EncryptedXml.EncryptKey(sessionKey.Key, recipient.GetRSAPublicKey(), true));
                encryptedKey.KeyInfo.AddClause(new KeyInfoX509Data(recipient));

                EncryptedData encryptedData = new EncryptedData();
                encryptedData.Type = EncryptedXml.XmlEncElementUrl;
                encryptedData.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url);
                // false encrypts the whole root element with its tags, hence the Element type; the
                // output file holds only the EncryptedData element.
                encryptedData.CipherData = new CipherData(new EncryptedXml().EncryptData(doc.DocumentElement, sessionKey, false));
                encryptedData.KeyInfo.AddClause(new KeyInfoEncryptedKey(encryptedKey));
                encryptedData.KeyInfo.AddClause(new KeyInfoX509Data(sender));
                File.WriteAllText(fileOut, encryptedData.GetXml().OuterXml);
            }
        }

        // Расшифровка ответа сервиса ключом сертификата cert
        public static void DecryptXml(string fileIn, string fileOut, X509Certificate2 cert)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(fileIn);

            // The first EncryptedData anywhere in the file is taken, even one nested in a SOAP
            // body.
            XmlElement element = (XmlElement)doc.GetElementsByTagName("EncryptedData", EncryptedXml.XmlEncNamespaceUrl)[0];
            if (element == null)
            {
                throw new Exception("В файле нет зашифрованных данных");
            }
            EncryptedData encryptedData = new EncryptedData();
            encryptedData.LoadXml(element);
            EncryptedKey encryptedKey = null;
            foreach (KeyInfoClause clause in encryptedData.KeyInfo)
            {
                if (clause is KeyInfoEncryptedKey)
                {
                    encryptedKey = ((KeyInfoEncryptedKey)clause).EncryptedKey;
                }
            }
            if (encryptedKey == null)
            {
                throw new Exception("В зашифрованных данных нет ключа");
            }

            using (Aes sessionKey = Aes.Create())
            {
                // A private key that doesn't match the wrapping key fails here, which is what
                // rejects a file encrypted for someone else.
                sessionKey.Key = EncryptedXml.DecryptKey(encryptedKey.CipherData.CipherValue, cert.GetRSAPrivateKey(), true);
                // DecryptData takes the algorithm from EncryptionMethod and the IV from the start
                // of the cipher value; only the key comes from sessionKey.
                byte[] plain = new EncryptedXml().DecryptData(encryptedData, sessionKey);
                XmlDocument result = new XmlDocument();
                result.PreserveWhitespace = true;
                // The plaintext is the root element's markup in UTF-8, EncryptedXml's default, so
                // the result keeps that element but not the original file's prolog.
                result.LoadXml(Encoding.UTF8.GetString(plain));
                result.Save(fileOut);
            }
        }
    }
}
