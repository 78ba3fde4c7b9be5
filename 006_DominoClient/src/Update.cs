/// <summary>
/// Declares the three operations of the order service, each sent as an RPC-style, SOAP-encoded
/// message through XmlSerializer. Every operation uses an empty Action and ReplyAction, so no
/// specific SOAP action is sent or expected.
/// </summary>
[System.ServiceModel.ServiceContractAttribute(Namespace="urn:DefaultNamespace")]
public interface Update {
    
    /// <summary>
    /// The reply is read from an element named NEWORDERReturn, and all eight inputs are plain
    /// strings, so dates and numbers are sent as unchecked text.
    /// </summary>
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="")]
    [return: System.ServiceModel.MessageParameterAttribute(Name="NEWORDERReturn")]
    int NEWORDER(string CUSTOMERID, string ORDERDATE, string AMOUNT, string FREIGHT, string WEIGHT, string SHIPADDRESS, string SHIPCITY, string SHIPCOUNTRY);
    
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="CHECKSTATUSReturn")]
    string CHECKSTATUS(int ORDERID);
    
    /// <summary>
    /// NEWSTATUS is typed object, so under encoded use the runtime type of the value decides how it
    /// is written; Program passes a string.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="")]
    [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded)]
    [return: System.ServiceModel.MessageParameterAttribute(Name="CHANGESTATUSReturn")]
    string CHANGESTATUS(int ORDERID, object NEWSTATUS);
}
