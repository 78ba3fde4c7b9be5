// Stand-in for Sun's SOAP interop service (rpc/encoded): echoString, the one member SunInterop calls.
using System.ServiceModel;

namespace Peers
{
    [ServiceContract(Namespace = "http://soapinterop.org/")]
    public interface IEchoString
    {
        [OperationContract(Action = "http://soapinterop.org/", ReplyAction = "http://soapinterop.org/")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        [return: MessageParameter(Name = "return")]
        string echoString(string inputString);
    }

    public class SunInterop : IEchoString
    {
        public string echoString(string inputString) => inputString;
    }
}
