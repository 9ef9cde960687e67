using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;

using Console_prParseReestrFile.ServiceFSS;


namespace Console_prParseReestrFile
{
    class Program
    {
        /// <summary>
        /// Runs the steps in a fixed order: sign, encrypt, call the service, decrypt. Each step
        /// reads the file the previous one wrote, and any failure stops the run. Main returns void,
        /// so the exit code stays 0 on handled errors, and the cause is found only in the log.
        /// </summary>
        static void Main(string[] args)
        {
            // Консольное приложение рспарсивания реестра ЭЛН
            // Консольное приложение получает следующие аргументы:
            // 1 Путь к файлу журнала
            // 2 Путь к имени входного файла
            // 3 Путь к имени выходного файла
            // 4 Регистрационному номеру прдприятия
            // 5 Номер ЭЛН
            // 6 СНИЛС
            // 7 Серийный номер сертификата страхователя
            // 8 Серийный номер сертификата ФСС

            if (args.Length == 0)
            {
                // No log path is known yet, so this message can only go to the console.
                Console.WriteLine("Не указаны аргументы");
                return;
            }
            // Путь к файлу журнала
            String prPath, prfi, prfo;
            String prFolder = "";
            try
            { prPath = args[0]; }
            catch {
                Console.WriteLine("Не указан файл журнала");
                return;
            }
            // Путь к имени входного файла
            try
            { prfi = args[1]; }
            catch
            {
                put_string_Log(prPath, "Не указан входной файл");
                return;
            }
            // Путь к имени выходного файла
            try
            { prfo = args[2]; }
            catch
            {
                put_string_Log(prPath, "Не указан выходной файл");
                return;
            }
            // выделим полный путь к папке, в которой задан выходной файл
            int li = prfo.LastIndexOf('\\');
            // Only a backslash is searched. For example, "C:\out\r.xml" gives li = 6 and folder
            // "C:\out". A name with no backslash, or one at index 0, falls back to the
            // executable's folder.
            if (li > 0)
            {
                prFolder = prfo.Remove(li);
            }
            else
            {
                // Element 0 of the command line is the program path, so this takes the folder the
                // tool was started from.
                prFolder = Path.GetDirectoryName(Environment.GetCommandLineArgs()[0]);
            }

            // Регистрационный номер предприятия
            String regnum;
            try
            { regnum = args[3]; }
            catch
            {
                put_string_Log(prPath, "Не указан регистрационный номер предприятия");
                return;
            }

            // Номер ЭЛН
            String numeln;
            try
            { numeln = args[4]; }
            catch
            {
                put_string_Log(prPath, "Не указан номер ЭЛН");
                return;
            }

            // Номер СНИЛС 
            String snils;
            try
            { snils = args[5]; }
            catch
            {
                put_string_Log(prPath, "Не указан СНИЛС");
                return;
            }

            // Серийный номер сертификата страхователя
            String sn1;
            try
            { sn1 = args[6]; }
            catch
            {
                put_string_Log(prPath, "Не указан серийный номер сертификата страхователя");
                return;
            }

            // Серийный номер сертификата ФСС
            String sn2;
            try
            { sn2 = args[7]; }
            catch
            {
                put_string_Log(prPath, "Не указан серийный номер сертификата ФСС");
                return;
            }

            put_string_Log(prPath, "");
            put_string_Log(prPath, "prParseReestrFile " + numeln);

            X509Certificate2 m_certPR = null;
            X509Certificate2 m_certF = null;

            // 1. Получим сертификат страхователя по серийному номеру
            ExportLib.Crypto_Certif c1 = ExportLib.Crypto_Certif.getCrypto_CertifClient(sn1);
            if (c1.x509 == null)
            {
                // результат выполнения не положительный. Сообщение об ошибки в возвращаемом объекте
                put_string_Log(prPath, "Ошибка. " + c1.Mess);
                return;
            }
            else
            {
                // Результат получения сертификата
                put_string_Log(prPath, c1.Mess);
            }
            m_certPR = c1.x509;

            // 2. Подпись файла
            String fi = prfi;
            // Intermediate files are named from the ELN number in the output folder: _p2 is
            // signed, _p3 is encrypted and _p4 is the raw reply. A later step depends on these
            // names.
            String fo = Path.Combine(prFolder, numeln + "_p2.xml");
            try
            {
                ExportLib.FSSSignedXml.SignPRFXmlFile(fi, fo, m_certPR, numeln, snils);
                put_string_Log(prPath, "Файл подписан");
            }
            catch (Exception e1)
            {
                // ошибка при подписи. Сообщение об ошибке в исключении e1.Message
                put_string_Log(prPath, "Ошибка подписи файла. " + e1.Message);
                return;
            }

            // 3. Получим сертификат ФСС по серийному номеру
            ExportLib.Crypto_Certif c2 = ExportLib.Crypto_Certif.getCrypto_CertifFSS(sn2);
            if (c2.x509 == null)
            {
                // результат выполнения не положительный. Сообщение об ошибки в возвращаемом объекте
                put_string_Log(prPath, "Ошибка. " + c2.Mess);
                return;
            }
            else
            {
                // Результат получения сертификата
                put_string_Log(prPath, c2.Mess);
            }
            m_certF = c2.x509;

            // 4. Шифрование файла
            fi = Path.Combine(prFolder, numeln + "_p2.xml");
            fo = Path.Combine(prFolder, numeln + "_p3.xml");
            try
            {
                // Both certificates are passed, so m_certPR must still be set at this step.
                ExportLib.FSSSignedXml.EncryptXmlElement(fi, fo, m_certF, m_certPR);
                put_string_Log(prPath, "Файл зашифрован");
            }
            catch (Exception e2)
            {
                // ошибка при шифровании. Сообщение об ошибке в исключении e2.Message
                put_string_Log(prPath, "Ошибка шифрования файла. " + e2.Message);
                return;
            }

            // 5. Вызов сервиса
            fi = Path.Combine(prFolder, numeln + "_p3.xml");
            fo = Path.Combine(prFolder, numeln + "_p4.xml");
            try
            {
                ExportLib.CallService.call_ServiceFSS_prParseReestrFile(fi, fo, regnum);
                put_string_Log(prPath, "Сервис вызван, ответ получен.");
            }
            catch (Exception e3)
            {
                // сбой при вызове сервиса. Сообщение об ошибке в исключении e3.Message
                put_string_Log(prPath, "Ошибка вызова сервиса. " + e3.Message);
                return;
            }

            // 6. Расшифровка файла
            fi = Path.Combine(prFolder, numeln + "_p4.xml");
            fo = prfo;
            try
            {
                // The reply is decrypted with the insurer certificate, not the fund one.
                ExportLib.FSSSignedXml.DecryptXml(fi, fo, m_certPR);
                put_string_Log(prPath, "Ответ расшифрован");
            }
            catch (Exception e4)
            {
                // ошибка при расшифровке. Сообщение об ошибке в исключении e4.Message
                put_string_Log(prPath, "Ошибка расшифровки. " + e4.Message);
                return;
            }

            // This closing blank line is written only on success, because every error path returns
            // before it.
            put_string_Log(prPath, "");
        }

        /// <summary>
        /// Opens the log in append mode on each call, creating it if needed. The time is local with
        /// minute precision, in the current culture's short formats. Write errors are not caught
        /// here.
        /// </summary>
        private static void put_string_Log(String filename, String text)
        {
            // Записать строку text в файл filename
            DateTime myDateTime = DateTime.Now;

            using (StreamWriter w = new StreamWriter(filename, true))
            {
                // An empty text writes a bare line without a timestamp, used to separate runs.
                if (text == "")
                {
                    w.WriteLine("");
                }
                else
                {
                    w.WriteLine(myDateTime.ToShortDateString() + " " + myDateTime.ToShortTimeString() + " " + text);
                }
                w.Flush();
                w.Close();
            }
        }
    }
}
