/*
 * Builds a SOAP 1.1 message from a file and sends it to the prParseReestrFile operation, attaching
 * an endpoint behavior that receives this message and a second file path before the call goes out.
 */
using System.Xml;
using System.ServiceModel.Channels;
using System.IO;

namespace ExportLib
{
    public class CallService
    {
        private static System.ServiceModel.Channels.Message GetNewMessage(string name_Service, string file)
        {
            // The file is opened in read mode with default reader quotas, and FileStream throws if
            // it does not exist.
            XmlDictionaryReader input = XmlDictionaryReader.CreateTextReader(new FileStream(file, FileMode.Open), new XmlDictionaryReaderQuotas());
            return Message.CreateMessage(System.ServiceModel.Channels.MessageVersion.Soap11, name_Service, input);
        }

        public static void call_ServiceFSS_prParseReestrFile(string file1, string file2, string regnum)
        {
            Message message = GetNewMessage("prParseReestrFile", file1);
            Console_prParseReestrFile.ServiceFSS.FileOperationsLnClient client = new Console_prParseReestrFile.ServiceFSS.FileOperationsLnClient();
            SimpleEndpointBehavior cb = new SimpleEndpointBehavior(message, file2);
            // This sets the protocol for the whole process, not just this client.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls;
            client.Endpoint.Behaviors.Add(cb);
            Console_prParseReestrFile.ServiceFSS.prParseReestrFileType request = new Console_prParseReestrFile.ServiceFSS.prParseReestrFileType();
            request.regNum = regnum;
            request.pXmlFile = null;
           // The WSResult returned by the service is discarded.
           client.prParseReestrFile(request);
        }
       
    }
}
