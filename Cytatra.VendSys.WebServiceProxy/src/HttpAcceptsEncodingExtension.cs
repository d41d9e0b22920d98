/*
 * Makes client calls ask for compressed responses by setting Accept-Encoding to "gzip, deflate" on
 * outgoing HTTP requests. The extension element lets configuration declare the behavior, and WCF
 * builds HttpAcceptEncodingEndpointBehavior through CreateBehavior. That behavior's
 * ApplyClientBehavior installs a MessageInspector on the client runtime. The inspector's
 * BeforeSendRequest then edits each request before it is sent. The server-side and validation
 * hooks are empty.
 */
#region

using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

#endregion

namespace Cytatra.VendSys.WebServiceProxy
{
    public class HttpAcceptEncodingBehaviorExtensionElement : BehaviorExtensionElement
    {
        #region Overrides

        /// <summary>
        /// This must name the same type that CreateBehavior returns, so configuration can match the
        /// element to the behavior it produces.
        /// </summary>
        public override Type BehaviorType
        {
            get { return typeof(HttpAcceptEncodingEndpointBehavior); }
        }

        #endregion

        #region IEndPointBehaviour Members

        protected override object CreateBehavior()
        {
            return new HttpAcceptEncodingEndpointBehavior();
        }

        #endregion
    }

    public class HttpAcceptEncodingEndpointBehavior : IEndpointBehavior
    {
        #region IEndpointBehavior Members

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            var inspector = new MessageInspector();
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

    public class MessageInspector : IClientMessageInspector
    {
        #region Const

        private const String ACCEPT_ENCODING_HEADER = "Accept-Encoding";

        #endregion // Const

        #region IClientMessageInspector Members

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            object httpReqMsg;
            // If an HTTP request property already exists, only a missing or empty Accept-Encoding
            // header is filled in, so a value set elsewhere is kept.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out httpReqMsg))
            {
                var httpRequestMessage = httpReqMsg as HttpRequestMessageProperty;
                if (String.IsNullOrEmpty(httpRequestMessage.Headers[ACCEPT_ENCODING_HEADER]))
                    httpRequestMessage.Headers[ACCEPT_ENCODING_HEADER] = "gzip, deflate";
            }
            else
            {
                // With no HTTP request property present, a new one carrying only this header is
                // created and attached to the message's properties.
                var httpRequestMessage = new HttpRequestMessageProperty();
                httpRequestMessage.Headers.Add(ACCEPT_ENCODING_HEADER, "gzip, deflate");
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestMessage);
            }

            // No correlation state is needed because AfterReceiveReply does nothing with the
            // reply.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        #endregion
    }
}
