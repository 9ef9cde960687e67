// Stand-in for the fund's FileOperationsLn SOAP service, which cannot be reached here. It answers
// prParseReestrFile as the fund does: decrypts the request with the fund certificate, checks the
// signature of each ROW and returns the result encrypted for the sender's certificate.
//   mono FssService.exe <listen prefix> <fund certificate serial>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using ExportLib;

namespace FssService
{
    class Program
    {
        static readonly XNamespace Soap = FSSSignedXml.NsSoap;
        static readonly XNamespace Fss = FSSSignedXml.NsFss;

        static void Main(string[] args)
        {
            X509Certificate2 fund = Crypto_Certif.getCrypto_CertifFSS(args[1]).x509;
            if (fund == null)
            {
                Console.WriteLine("Сертификат ФСС не найден: " + args[1]);
                return;
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args[0].TrimEnd('/') + "/");
            listener.Start();
            Console.WriteLine("Слушаю " + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XElement answer;
                try
                {
                    answer = ParseReestrFile(context.Request.InputStream, fund);
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    answer = new XElement(Soap + "Fault",
                        new XElement("faultcode", "soapenv:Server"),
                        new XElement("faultstring", "Ошибка обработки запроса: " + e.Message));
                    context.Response.StatusCode = 500;
                }
                XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap),
                    new XElement(Soap + "Body", answer));
                byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        // Расшифровка запроса, проверка подписи каждой строки, ответ, зашифрованный для отправителя
        static XElement ParseReestrFile(Stream body, X509Certificate2 fund)
        {
            string fileIn = Path.GetTempFileName(), filePlain = Path.GetTempFileName(), fileOut = Path.GetTempFileName();
            try
            {
                using (FileStream f = File.Create(fileIn))
                {
                    body.CopyTo(f);
                }
                FSSSignedXml.DecryptXml(fileIn, filePlain, fund);
                XmlDocument request = new XmlDocument();
                request.Load(fileIn);
                EncryptedData encryptedData = new EncryptedData();
                encryptedData.LoadXml((XmlElement)request.GetElementsByTagName("EncryptedData", EncryptedXml.XmlEncNamespaceUrl)[0]);
                X509Certificate2 sender = encryptedData.KeyInfo.OfType<KeyInfoX509Data>()
                    .Select(x => (X509Certificate2)x.Certificates[0]).First();

                XmlDocument plain = new XmlDocument();
                plain.PreserveWhitespace = true;
                plain.Load(filePlain);
                XElement rowset = new XElement(Fss + "ROWSET");
                int rowNo = 0, accepted = 0;
                foreach (XmlElement row in plain.GetElementsByTagName("ROW", FSSSignedXml.NsFss))
                {
                    XElement error = CheckRow(plain, row);
                    rowNo++;
                    if (error == null)
                    {
                        accepted++;
                    }
                    rowset.Add(new XElement(Fss + "ROW",
                        new XElement(Fss + "ROW_NO", rowNo),
                        new XElement(Fss + "LN_CODE", row["LN_CODE", FSSSignedXml.NsFss]?.InnerText),
                        new XElement(Fss + "STATUS", error == null ? 1 : 0),
                        new XElement(Fss + "ERRORS", error)));
                }
                XElement answer = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap),
                    new XElement(Soap + "Body", new XElement(Fss + "prParseReestrFileResponse", new XElement(Fss + "WSResult",
                        new XElement(Fss + "REQUEST_ID", Guid.NewGuid().ToString()),
                        new XElement(Fss + "STATUS", accepted == rowNo ? 1 : 0),
                        new XElement(Fss + "MESS", "Принято строк: " + accepted + " из " + rowNo),
                        new XElement(Fss + "INFO", rowset)))));
                answer.Save(filePlain);
                FSSSignedXml.EncryptXmlElement(filePlain, fileOut, sender, fund);
                return XElement.Load(fileOut);
            }
            finally
            {
                File.Delete(fileIn);
                File.Delete(filePlain);
                File.Delete(fileOut);
            }
        }

        // null, если подпись строки верна; иначе ошибка
        static XElement CheckRow(XmlDocument doc, XmlElement row)
        {
            string id = row.GetAttribute("Id", FSSSignedXml.NsWsu);
            foreach (XmlElement signature in doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl))
            {
                FSSSignedXml signedXml = new FSSSignedXml(doc);
                signedXml.LoadXml(signature);
                if (id == "" || !signedXml.SignedInfo.References.Cast<Reference>().Any(r => r.Uri == "#" + id))
                {
                    continue;
                }
                X509Certificate2 cert = signedXml.KeyInfo.OfType<KeyInfoX509Data>()
                    .Select(x => (X509Certificate2)x.Certificates[0]).FirstOrDefault();
                return cert != null && signedXml.CheckSignature(cert, true) ? null : Error("SIGN_INVALID", "Подпись строки ЭЛН неверна");
            }
            return Error("SIGN_ABSENT", "Строка ЭЛН не подписана");
        }

        static XElement Error(string code, string mess)
        {
            return new XElement(Fss + "ERROR", new XElement(Fss + "ERR_CODE", code), new XElement(Fss + "ERR_MESS", mess));
        }
    }
}
