// Stand-in for Web Services Enhancements 2.0 (Microsoft.Web.Services2): the client protocol the
// generated SOAP proxies derive from, with a SOAP context for the request and one for the
// response that carry the message's attachments. A call with attachments goes out as a DIME
// message (the SOAP envelope as the first record, each attachment as a record after it), and a
// DIME response gives its attachments to the response context; a call without them is plain SOAP.
using System;
using System.IO;
using System.Net;
using System.Web.Services.Protocols;
using System.Xml;
using Microsoft.Web.Services2.Dime;

namespace Microsoft.Web.Services2
{
    /// <summary>What goes with one SOAP message besides the envelope.</summary>
    public class SoapContext
    {
        private readonly AttachmentCollection _attachments = new AttachmentCollection();

        public AttachmentCollection Attachments
        {
            get { return _attachments; }
        }
    }

    public class WebServicesClientProtocol : SoapHttpClientProtocol
    {
        private SoapContext _requestSoapContext = new SoapContext();
        private SoapContext _responseSoapContext = new SoapContext();
        private WebRequest _request;

        /// <summary>The context of the next request: attachments added here go with it.</summary>
        public SoapContext RequestSoapContext
        {
            get { return _requestSoapContext; }
        }

        /// <summary>The context of the last response, with the attachments it brought.</summary>
        public SoapContext ResponseSoapContext
        {
            get { return _responseSoapContext; }
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            _responseSoapContext = new SoapContext();
            _request = base.GetWebRequest(uri);
            return _request;
        }

        /// <summary>A DIME response gives its attachments to the response context and its
        /// envelope to the client as a plain SOAP response.</summary>
        protected override WebResponse GetWebResponse(WebRequest request)
        {
            return DimeMessage.Unwrap(base.GetWebResponse(request), _responseSoapContext.Attachments);
        }

        /// <summary>With attachments the envelope is gathered and sent on in a DIME message.</summary>
        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            if (_requestSoapContext.Attachments.Count == 0)
                return base.GetWriterForMessage(message, bufferSize);
            _request.ContentType = DimeMessage.ContentType;
            AttachmentCollection attachments = _requestSoapContext.Attachments;
            _requestSoapContext = new SoapContext();
            return XmlWriter.Create(new DimeMessage.EnvelopeStream(message.Stream, attachments));
        }
    }
}
