/*
 * Declares the service contract from which ClientBase builds its channel. It has six synchronous
 * request-reply operations, and each one takes a single request message contract and returns the
 * matching response contract. Every operation is serialized by XmlSerializer in RPC style with
 * SOAP encoding.
 */
#pragma warning disable 1591

/// <summary>
/// The contract namespace is separate from urn:OracleMobile-PushServer, which the message contracts
/// set on each body element themselves.
/// </summary>
[System.ServiceModel.ServiceContractAttribute(Namespace="http://oracle.panama.messaging.push.server/PushServerWS.wsdl")]
public interface XMSServerPortType {
    
    /// <summary>
    /// Action sets the SOAP action sent with the request, and ReplyAction "*" lets the client
    /// accept a reply whatever action it carries. Rpc style with Encoded use makes XmlSerializer
    /// write the body with SOAP section 5 encoding instead of literal schema-based XML.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="urn:OracleMobile-PushServer/getStatusesByMsgIDs", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    getStatusesByMsgIDsResponse getStatusesByMsgIDs(getStatusesByMsgIDsRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:OracleMobile-PushServer/getVersion", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    getVersionResponse getVersion(getVersionRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:OracleMobile-PushServer/sendText", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    sendTextResponse sendText(sendTextRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:OracleMobile-PushServer/getStatusByMsgID", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    getStatusByMsgIDResponse getStatusByMsgID(getStatusByMsgIDRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:OracleMobile-PushServer/getSupportedTransports", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    getSupportedTransportsResponse getSupportedTransports(getSupportedTransportsRequest request);
    
    [System.ServiceModel.OperationContractAttribute(Action="urn:OracleMobile-PushServer/sendTextMsg", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    sendTextMsgResponse sendTextMsg(sendTextMsgRequest request);
}
