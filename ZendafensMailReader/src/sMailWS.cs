/*
 * Each method makes a wrapped, literal SOAP document call. Its arguments go into an object array
 * in parameter order, and Invoke sends them under the operation name and SOAP action in the
 * attribute. The first element of the returned array is then cast to the method's return type, so
 * the array order must match the service's parameter order.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace Zendafen.sMailReader.sMail
{
    /// <summary>
    /// Client proxy of the sMail ASMX web service, as a web reference generates it. The address
    /// is set by sMailConnector.
    /// </summary>
    [WebServiceBinding(Name = "sMailWSSoap", Namespace = "http://tempuri.org/")]
    public class sMailWS : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/GetFriendList", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[][] GetFriendList(string readerID, string crypt, string userID)
        {
            object[] results = this.Invoke("GetFriendList", new object[] { readerID, crypt, userID });
            return (string[][])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/Send", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Send(string readerID, string crypt, string userID, string toAcctID, string toUserID,
            string subject, byte[] msg, long msgSize)
        {
            // msgSize travels beside msg; the service in this document stores it as the message's
            // Size, and the tests use that as the uncompressed length for CompressUtil.Decompress.
            object[] results = this.Invoke("Send", new object[] { readerID, crypt, userID, toAcctID, toUserID,
                subject, msg, msgSize });
            return (bool)results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/GetUserPic", Use = SoapBindingUse.Literal,
            ParameterStyle = SoapParameterStyle.Wrapped)]
        public byte[] GetUserPic(string readerID, string crypt, string acctID, string userID)
        {
            object[] results = this.Invoke("GetUserPic", new object[] { readerID, crypt, acctID, userID });
            // A user without a picture comes back as null here; PictureCache turns null or empty
            // bytes into a null Image.
            return (byte[])results[0];
        }
    }
}
