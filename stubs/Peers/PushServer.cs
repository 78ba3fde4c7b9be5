// Stand-in for Oracle's push server: getVersion, the one member OracleInterop calls, answers the version
// of this stand-in.
using System.ServiceModel;
using System.Xml.Serialization;

namespace Peers
{
    /// <summary>
    /// Serves getVersion through unwrapped message contracts, each carrying one body element,
    /// getVersion in and getVersionResponse out, whose output child holds this assembly's version.
    /// </summary>
    [ServiceContract(Namespace = "http://oracle.panama.messaging.push.server/PushServerWS.wsdl")]
    public interface IPushServer
    {
        [OperationContract(Action = "urn:OracleMobile-PushServer/getVersion", ReplyAction = "urn:OracleMobile-PushServer/getVersionResponse")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        VersionResponse getVersion(VersionRequest request);
    }

    [MessageContract(IsWrapped = false)]
    public class VersionRequest
    {
        [MessageBodyMember(Name = "getVersion", Namespace = "urn:OracleMobile-PushServer", Order = 0)]
        public VersionRequestBody Body;
    }

    [XmlType(Namespace = "")]
    public class VersionRequestBody
    {
    }

    [MessageContract(IsWrapped = false)]
    public class VersionResponse
    {
        [MessageBodyMember(Name = "getVersionResponse", Namespace = "urn:OracleMobile-PushServer", Order = 0)]
        public VersionResponseBody Body;
    }

    [XmlType(Namespace = "")]
    public class VersionResponseBody
    {
        public string output;
    }

    public class PushServer : IPushServer
    {
        public VersionResponse getVersion(VersionRequest request) =>
            new VersionResponse { Body = new VersionResponseBody { output = typeof(PushServer).Assembly.GetName().Version.ToString() } };
    }
}
