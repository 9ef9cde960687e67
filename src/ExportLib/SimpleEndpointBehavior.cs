/*
 * Adds a SimpleMessageInspector, built from the message and file name passed to the constructor,
 * to each client runtime it is applied to; every other IEndpointBehavior hook does nothing.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ExportLib
{
	public class SimpleEndpointBehavior : IEndpointBehavior
	{
		Message NewMessage { get; set; }
		string FileName { get; set; }

		public SimpleEndpointBehavior(Message mes, string filename)
		{
			NewMessage = mes;
			FileName = filename;
		}

		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			clientRuntime.MessageInspectors.Add(new SimpleMessageInspector(NewMessage, FileName));
		}

		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{
		}

		public void Validate(ServiceEndpoint endpoint)
		{
		}
	}
}
