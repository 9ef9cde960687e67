/*
 * Runs Console_prParseReestrFile.exe under mono as a separate process and checks the log file
 * whose path it receives first. The service it calls is started once for the class by
 * FssServiceFixture. The cases cover stopping with a logged reason, a full exchange where the
 * unsigned second row comes back rejected, and a service fault when the request is encrypted for
 * the insurer instead of the fund.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Console_prParseReestrFile.Tests
{
    // Starts the fund's stand-in at the address in the program's .exe.config.
    public class FssServiceFixture : IDisposable
    {
        /// <summary>
        /// The field initializer starts the process before the constructor runs; reading one line
        /// then blocks until the service prints its "Слушаю" line after listener.Start, so no test
        /// sends before it listens.
        /// </summary>
        public Process Service = Process.Start(new ProcessStartInfo("mono",
            "FssService.exe http://localhost:8089/WSLnCryptoV20/FileOperationsLnPort " + ProgramTests.FundSerial)
        { UseShellExecute = false, RedirectStandardOutput = true });

        public FssServiceFixture()
        {
            Service.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // The service loops forever, so it has to be killed.
            Service.Kill();
        }
    }

    public class ProgramTests : IClassFixture<FssServiceFixture>
    {
        public const string InsurerSerial = "0A1B2C3D4E5F0001";
        public const string FundSerial = "0A1B2C3D4E5F0002";
        static readonly XNamespace Fss = "http://ru/ibs/fss/ln/ws/FileOperationsLn.wsdl";

        // Runs the program as its users do and returns its log.
        static string Run(params string[] args)
        {
            string log = Path.GetTempFileName();
            // The log path goes first and the test's arguments follow, joined by spaces;
            // WaitForExit has no timeout.
            Process p = Process.Start(new ProcessStartInfo("mono", "Console_prParseReestrFile.exe " + log + " " + string.Join(" ", args))
            { UseShellExecute = false });
            p.WaitForExit();
            string text = File.ReadAllText(log);
            File.Delete(log);
            return text;
        }

        [Theory]
        [InlineData("request.xml out.xml 7701234567 910000000001", "Не указан СНИЛС")]
        [InlineData("request.xml out.xml 7701234567 910000000001 11223344595 0BADBAD0 " + FundSerial, "Сертификат страхователя не найден")]
        public void StopsWithLoggedReason(string args, string reason)
        {
            Assert.Contains(reason, Run(args));
        }

        [Fact]
        public void SendsSignedRowAndDecryptsFundAnswer()
        {
            string log = Run("request.xml answer.xml 7701234567 910000000001 11223344595", InsurerSerial, FundSerial);

            Assert.EndsWith("Ответ расшифрован" + Environment.NewLine + Environment.NewLine, log);
            XElement[] rows = new XElement[2];
            foreach (XElement row in XDocument.Load("answer.xml").Descendants(Fss + "ROW"))
            {
                // Rows are stored by ROW_NO, so their order in the file does not matter; a ROW_NO
                // above 2 would overflow the array.
                rows[(int)row.Element(Fss + "ROW_NO") - 1] = row;
            }
            Assert.Equal("910000000001", (string)rows[0].Element(Fss + "LN_CODE"));
            Assert.Equal(1, (int)rows[0].Element(Fss + "STATUS"));
            Assert.Equal("910000000002", (string)rows[1].Element(Fss + "LN_CODE"));
            Assert.Equal(0, (int)rows[1].Element(Fss + "STATUS"));
            // Only 910000000001 was signed, so the second row has no matching signature.
            Assert.Equal("SIGN_ABSENT", (string)rows[1].Element(Fss + "ERRORS").Element(Fss + "ERROR").Element(Fss + "ERR_CODE"));
        }

        [Fact]
        public void LogsServiceFaultForRequestEncryptedForAnotherKey()
        {
            // Passing the insurer's serial where the fund's goes makes the request undecryptable
            // for the service, which answers with a Fault and status 500, and no answer file may
            // appear.
            string log = Run("request.xml answer2.xml 7701234567 910000000001 11223344595", InsurerSerial, InsurerSerial);

            Assert.Contains("Ошибка вызова сервиса. ", log);
            Assert.False(File.Exists("answer2.xml"));
        }
    }
}
