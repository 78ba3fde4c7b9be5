#pragma warning disable 1591

/// <summary>
/// Namespace "" puts this type in no XML namespace, so its fields are written as child elements
/// without a namespace, while the enclosing element takes its name and namespace from the message
/// contract that holds it.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class getStatusesByMsgIDsRequestBody {
    
    /// <summary>
    /// XmlSerializer writes public fields in declaration order, so reordering username, password
    /// and messageIDs changes the order of the parameters on the wire; the same holds for every
    /// body class here.
    /// </summary>
    public string username;
    
    public string password;
    
    public string[] messageIDs;
    
    /// <summary>
    /// XmlSerializer needs a public parameterless constructor on every type it handles, which is
    /// why each body and contract class keeps an empty one next to its field-setting constructor.
    /// </summary>
    public getStatusesByMsgIDsRequestBody() {
    }
    
    public getStatusesByMsgIDsRequestBody(string username, string password, string[] messageIDs) {
        this.username = username;
        this.password = password;
        this.messageIDs = messageIDs;
    }
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class getStatusesByMsgIDsResponseBody {
    
    public string[] output;
    
    public getStatusesByMsgIDsResponseBody() {
    }
    
    public getStatusesByMsgIDsResponseBody(string[] output) {
        this.output = output;
    }
}

/// <summary>
/// Has no fields, so the request is an empty getVersion element, because the operation takes no
/// parameters.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class getVersionRequestBody {
    
    public getVersionRequestBody() {
    }
}

/// <summary>
/// Holds the whole getVersion reply; Program prints this string as it is.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class getVersionResponseBody {
    
    public string output;
    
    public getVersionResponseBody() {
    }
    
    public getVersionResponseBody(string output) {
        this.output = output;
    }
}

/// <summary>
/// Has the same leading fields as sendTextMsgRequestBody plus replyTo, associatedKeys, subject and
/// contentType; these nine fields, in this order, form the sendText parameter list.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class sendTextRequestBody {
    
    public string username;
    
    public string password;
    
    public string[] senders;
    
    public string[] replyTo;
    
    public string[] recipients;
    
    public string[] associatedKeys;
    
    public string subject;
    
    public string messageBody;
    
    public string contentType;
    
    public sendTextRequestBody() {
    }
    
    public sendTextRequestBody(string username, string password, string[] senders, string[] replyTo, string[] recipients, string[] associatedKeys, string subject, string messageBody, string contentType) {
        this.username = username;
        this.password = password;
        this.senders = senders;
        this.replyTo = replyTo;
        this.recipients = recipients;
        this.associatedKeys = associatedKeys;
        this.subject = subject;
        this.messageBody = messageBody;
        this.contentType = contentType;
    }
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class sendTextResponseBody {
    
    public string[] output;
    
    public sendTextResponseBody() {
    }
    
    public sendTextResponseBody(string[] output) {
        this.output = output;
    }
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class getStatusByMsgIDRequestBody {
    
    public string username;
    
    public string password;
    
    public string messageID;
    
    public getStatusByMsgIDRequestBody() {
    }
    
    public getStatusByMsgIDRequestBody(string username, string password, string messageID) {
        this.username = username;
        this.password = password;
        this.messageID = messageID;
    }
}

/// <summary>
/// Holds a single output string, unlike the plural status lookup, which returns a string array.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class getStatusByMsgIDResponseBody {
    
    public string output;
    
    public getStatusByMsgIDResponseBody() {
    }
    
    public getStatusByMsgIDResponseBody(string output) {
        this.output = output;
    }
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class getSupportedTransportsRequestBody {
    
    public getSupportedTransportsRequestBody() {
    }
}

/// <summary>
/// Holds an output string array, which the proxy returns to the caller without looking at its
/// contents.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class getSupportedTransportsResponseBody {
    
    public string[] output;
    
    public getSupportedTransportsResponseBody() {
    }
    
    public getSupportedTransportsResponseBody(string[] output) {
        this.output = output;
    }
}

/// <summary>
/// The reduced send request holds only the credentials, senders, recipients and body text, in that
/// order.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class sendTextMsgRequestBody {

    public string username;

    public string password;

    public string[] senders;

    public string[] recipients;

    public string messageBody;

    public sendTextMsgRequestBody() {
    }

    public sendTextMsgRequestBody(string username, string password, string[] senders, string[] recipients, string messageBody) {
        this.username = username;
        this.password = password;
        this.senders = senders;
        this.recipients = recipients;
        this.messageBody = messageBody;
    }
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
public class sendTextMsgResponseBody {
    
    public string[] output;
    
    public sendTextMsgResponseBody() {
    }
    
    public sendTextMsgResponseBody(string[] output) {
        this.output = output;
    }
}

/// <summary>
/// IsWrapped=false stops the contract from adding a wrapper element of its own, so the Body member,
/// named getStatusesByMsgIDs in urn:OracleMobile-PushServer, becomes the operation element directly
/// inside the SOAP body. Every request and response contract below follows this pattern and differs
/// only in the element name and the body type.
/// </summary>
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class getStatusesByMsgIDsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="getStatusesByMsgIDs", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public getStatusesByMsgIDsRequestBody Body;
    
    public getStatusesByMsgIDsRequest() {
    }
    
    public getStatusesByMsgIDsRequest(getStatusesByMsgIDsRequestBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class getStatusesByMsgIDsResponse {
    
    /// <summary>
    /// The reply element must carry this name, the operation name plus "Response", and this
    /// namespace for the serializer to map it onto Body.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Name="getStatusesByMsgIDsResponse", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public getStatusesByMsgIDsResponseBody Body;
    
    public getStatusesByMsgIDsResponse() {
    }
    
    public getStatusesByMsgIDsResponse(getStatusesByMsgIDsResponseBody Body) {
        this.Body = Body;
    }
}

/// <summary>
/// The proxy always sets Body to an empty getVersionRequestBody before sending, so the getVersion
/// element is still written even though it has no content.
/// </summary>
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class getVersionRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="getVersion", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public getVersionRequestBody Body;
    
    public getVersionRequest() {
    }
    
    public getVersionRequest(getVersionRequestBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class getVersionResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="getVersionResponse", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public getVersionResponseBody Body;
    
    public getVersionResponse() {
    }
    
    public getVersionResponse(getVersionResponseBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class sendTextRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="sendText", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public sendTextRequestBody Body;
    
    public sendTextRequest() {
    }
    
    public sendTextRequest(sendTextRequestBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class sendTextResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="sendTextResponse", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public sendTextResponseBody Body;
    
    public sendTextResponse() {
    }
    
    public sendTextResponse(sendTextResponseBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class getStatusByMsgIDRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="getStatusByMsgID", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public getStatusByMsgIDRequestBody Body;
    
    public getStatusByMsgIDRequest() {
    }
    
    public getStatusByMsgIDRequest(getStatusByMsgIDRequestBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class getStatusByMsgIDResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="getStatusByMsgIDResponse", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public getStatusByMsgIDResponseBody Body;
    
    public getStatusByMsgIDResponse() {
    }
    
    public getStatusByMsgIDResponse(getStatusByMsgIDResponseBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class getSupportedTransportsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="getSupportedTransports", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public getSupportedTransportsRequestBody Body;
    
    public getSupportedTransportsRequest() {
    }
    
    public getSupportedTransportsRequest(getSupportedTransportsRequestBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class getSupportedTransportsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="getSupportedTransportsResponse", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public getSupportedTransportsResponseBody Body;
    
    public getSupportedTransportsResponse() {
    }
    
    public getSupportedTransportsResponse(getSupportedTransportsResponseBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class sendTextMsgRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="sendTextMsg", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public sendTextMsgRequestBody Body;
    
    public sendTextMsgRequest() {
    }
    
    public sendTextMsgRequest(sendTextMsgRequestBody Body) {
        this.Body = Body;
    }
}

[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public class sendTextMsgResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="sendTextMsgResponse", Namespace="urn:OracleMobile-PushServer", Order=0)]
    public sendTextMsgResponseBody Body;
    
    public sendTextMsgResponse() {
    }
    
    public sendTextMsgResponse(sendTextMsgResponseBody Body) {
        this.Body = Body;
    }
}

/// <summary>
/// ClientBase creates and manages the channel to the service. The class implements the contract in
/// two ways: explicit members take and return message contracts, and public overloads with the same
/// names take plain parameters and return only the output value.
/// </summary>
public class XMSServerPortTypeProxy : System.ServiceModel.ClientBase<XMSServerPortType>, XMSServerPortType {
    
    /// <summary>
    /// With no endpoint name given, ClientBase takes the client endpoint for this contract from the
    /// application configuration.
    /// </summary>
    public XMSServerPortTypeProxy() {
    }
    
    /// <summary>
    /// endpointConfigurationName selects a client endpoint entry by name in the configuration;
    /// Program passes "OracleInterop".
    /// </summary>
    public XMSServerPortTypeProxy(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    /// <summary>
    /// remoteAddress replaces the address from the named configuration entry and keeps that entry's
    /// binding and other settings.
    /// </summary>
    public XMSServerPortTypeProxy(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public XMSServerPortTypeProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    /// <summary>
    /// Builds the client entirely from code, without a configuration entry, so the caller must
    /// supply both the binding and the address.
    /// </summary>
    public XMSServerPortTypeProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    /// <summary>
    /// This explicit implementation is reachable only through an XMSServerPortType reference. It
    /// passes the message contract unchanged to the channel, which serializes it, sends it and
    /// waits for the reply.
    /// </summary>
    getStatusesByMsgIDsResponse XMSServerPortType.getStatusesByMsgIDs(getStatusesByMsgIDsRequest request) {
        return base.Channel.getStatusesByMsgIDs(request);
    }
    
    /// <summary>
    /// Builds a new request on each call, so calls share no request state; the arrays go into the
    /// body by reference and are not copied.
    /// </summary>
    public string[] getStatusesByMsgIDs(string username, string password, string[] messageIDs) {
        getStatusesByMsgIDsRequest inValue = new getStatusesByMsgIDsRequest();
        inValue.Body = new getStatusesByMsgIDsRequestBody();
        inValue.Body.username = username;
        inValue.Body.password = password;
        inValue.Body.messageIDs = messageIDs;
        // The cast is what reaches the explicit member above, because the class type exposes only
        // this public overload.
        getStatusesByMsgIDsResponse retVal = ((XMSServerPortType)(this)).getStatusesByMsgIDs(inValue);
        // Only output is passed back to the caller; everything else in the reply message is
        // dropped.
        return retVal.Body.output;
    }
    
    getVersionResponse XMSServerPortType.getVersion(getVersionRequest request) {
        return base.Channel.getVersion(request);
    }
    
    /// <summary>
    /// Program calls this method with no arguments; it sends an empty getVersion element and
    /// returns the string found in the reply's output field.
    /// </summary>
    public string getVersion() {
        getVersionRequest inValue = new getVersionRequest();
        inValue.Body = new getVersionRequestBody();
        getVersionResponse retVal = ((XMSServerPortType)(this)).getVersion(inValue);
        return retVal.Body.output;
    }
    
    sendTextResponse XMSServerPortType.sendText(sendTextRequest request) {
        return base.Channel.sendText(request);
    }
    
    /// <summary>
    /// The arguments map one to one onto the sendTextRequestBody fields in the same order, and null
    /// values are passed through as they are.
    /// </summary>
    public string[] sendText(string username, string password, string[] senders, string[] replyTo, string[] recipients, string[] associatedKeys, string subject, string messageBody, string contentType) {
        sendTextRequest inValue = new sendTextRequest();
        inValue.Body = new sendTextRequestBody();
        inValue.Body.username = username;
        inValue.Body.password = password;
        inValue.Body.senders = senders;
        inValue.Body.replyTo = replyTo;
        inValue.Body.recipients = recipients;
        inValue.Body.associatedKeys = associatedKeys;
        inValue.Body.subject = subject;
        inValue.Body.messageBody = messageBody;
        inValue.Body.contentType = contentType;
        // Blocks until the reply arrives or the channel throws, because the contract declares only
        // synchronous operations.
        sendTextResponse retVal = ((XMSServerPortType)(this)).sendText(inValue);
        return retVal.Body.output;
    }
    
    getStatusByMsgIDResponse XMSServerPortType.getStatusByMsgID(getStatusByMsgIDRequest request) {
        return base.Channel.getStatusByMsgID(request);
    }
    
    public string getStatusByMsgID(string username, string password, string messageID) {
        getStatusByMsgIDRequest inValue = new getStatusByMsgIDRequest();
        inValue.Body = new getStatusByMsgIDRequestBody();
        inValue.Body.username = username;
        inValue.Body.password = password;
        inValue.Body.messageID = messageID;
        getStatusByMsgIDResponse retVal = ((XMSServerPortType)(this)).getStatusByMsgID(inValue);
        return retVal.Body.output;
    }
    
    getSupportedTransportsResponse XMSServerPortType.getSupportedTransports(getSupportedTransportsRequest request) {
        return base.Channel.getSupportedTransports(request);
    }
    
    /// <summary>
    /// Takes no parameters, like getVersion, but returns a string array.
    /// </summary>
    public string[] getSupportedTransports() {
        getSupportedTransportsRequest inValue = new getSupportedTransportsRequest();
        inValue.Body = new getSupportedTransportsRequestBody();
        getSupportedTransportsResponse retVal = ((XMSServerPortType)(this)).getSupportedTransports(inValue);
        return retVal.Body.output;
    }
    
    sendTextMsgResponse XMSServerPortType.sendTextMsg(sendTextMsgRequest request) {
        return base.Channel.sendTextMsg(request);
    }
    
    /// <summary>
    /// This shorter send variant fills only the five fields of sendTextMsgRequestBody and returns
    /// the output array from the reply.
    /// </summary>
    public string[] sendTextMsg(string username, string password, string[] senders, string[] recipients, string messageBody) {
        sendTextMsgRequest inValue = new sendTextMsgRequest();
        inValue.Body = new sendTextMsgRequestBody();
        inValue.Body.username = username;
        inValue.Body.password = password;
        inValue.Body.senders = senders;
        inValue.Body.recipients = recipients;
        inValue.Body.messageBody = messageBody;
        sendTextMsgResponse retVal = ((XMSServerPortType)(this)).sendTextMsg(inValue);
        return retVal.Body.output;
    }
}
