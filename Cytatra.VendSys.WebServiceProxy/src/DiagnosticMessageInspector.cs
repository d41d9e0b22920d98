/*
 * Records each outgoing client request and each incoming reply as a DiagnosticMessage, with local
 * time, direction, SOAP action and a computed size, and hands it to DiagnosticMessageService. The
 * class is also its own endpoint behavior. ApplyClientBehavior adds a fresh inspector to the
 * client runtime. After that, WCF calls BeforeSendRequest before each call and AfterReceiveReply
 * after it. The service-side dispatch hooks and the other behavior hooks do nothing.
 */
using System;
using System.IO;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Cytatra.VendSys.WebServiceProxy.Models;
using MessageDirection = Cytatra.VendSys.WebServiceProxy.Models.MessageDirection;

namespace Cytatra.VendSys.WebServiceProxy
{
    /// <summary>
    /// Diagnostic inspector that can be used to inspect incoming and outgoing messages on WCF channels.
    /// </summary>
    public class DiagnosticMessageInspector : IDispatchMessageInspector, IEndpointBehavior, IClientMessageInspector
    {
        #region IDispatchMessageInspector Members

        public DiagnosticMessageInspector()
        {
           
        }
        /// <summary>
        /// Returning null passes no correlation state on to BeforeSendReply, which is also empty.
        /// </summary>
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        #endregion

        #region IClientMessageInspector Members

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // Sizing runs first because it replaces reply with a buffered copy, so the entry built
            // below records that copy and not the original message.
            long size = CalculateSize(ref reply);
            DiagnosticMessageService.AddMessage(new DiagnosticMessage
                                                    {
                                                        Time = DateTime.Now,
                                                        Direction = MessageDirection.Response,
                                                        MessageContents = reply,
                                                        Action = reply.Headers.Action,
                                                        Size = size
                                                    });
        }

        /// <summary>
        /// Returning null means AfterReceiveReply gets no correlation state from the request side.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            long size = CalculateSize(ref request);
            DiagnosticMessageService.AddMessage(new DiagnosticMessage
                                                    {
                                                        Time = DateTime.Now,
                                                        Direction = MessageDirection.Request,
                                                        MessageContents = request,
                                                        Action = request.Headers.Action,
                                                        Size = size
                                                    });
            return null;
        }

        /// <summary>
        /// A Message can be read only once, so it is buffered and copied twice. One copy goes back
        /// through the ref parameter for the pipeline to continue with. The other is serialized
        /// only to count its bytes. Int32.MaxValue as the buffer limit puts no practical cap on
        /// message size.
        /// </summary>
        private static long CalculateSize(ref Message message)
        {
            var buffer = message.CreateBufferedCopy(Int32.MaxValue);
            message = buffer.CreateMessage();

            var processedMsg = buffer.CreateMessage();
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateBinaryWriter(stream))
                {
                    processedMsg.WriteMessage(writer);
                    writer.Flush();
                    // After Flush, Position equals the number of bytes the binary XML writer
                    // produced. The reported size is therefore the binary-encoded length, which
                    // may differ from what the endpoint's configured encoding actually sends.
                    return stream.Position;
                }
            }
        }

        #endregion

        #region IEndpointBehavior Members

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Each client runtime this behavior is applied to gets a new inspector instance,
            // rather than this one.
            var inspector = new DiagnosticMessageInspector();
            clientRuntime.MessageInspectors.Add(inspector);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        #endregion
    }
}
