/*
 * Client-side WCF inspector that replaces each outgoing request with the message given to its
 * constructor and writes the text of each reply to a file.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace ExportLib
{
	public class SimpleMessageInspector: IClientMessageInspector 
	{
		Message NewMessage { get; set; }
		string FileName { get; set; }

		public SimpleMessageInspector(Message mes, string filename)
		{
			NewMessage = mes;
			FileName = filename;
		}

		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
			var res = reply.ToString();
			// The StreamWriter(path) constructor overwrites the file, so only the latest reply is
			// kept.
			using (var stream = new StreamWriter(FileName))
			{
                stream.WriteLine(res);
				stream.Flush();
				stream.Close();
			}

		}

		public object BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			//no need to save the current "State", but you could return it if wanted
			request = ReplaceMessage(NewMessage);
			// A null return means AfterReceiveReply gets null as its correlationState.
			return null;
		}

		private Message ReplaceMessage(Message newmes)
		{
			return newmes;
		}
	}
}
