/// <summary>
/// Defines the WCF contract with a single request-reply operation, Talk, with fixed SOAP action
/// names.
/// </summary>
[System.ServiceModel.ServiceContractAttribute()]
public interface IChat {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChat/Talk", ReplyAction="http://tempuri.org/IChat/TalkResponse")]
    string Talk(string chatText);
}
