/*
 * Defines the WCF contract exposing Talk, which takes and returns text.
 */
using System.ServiceModel;

[ServiceContract]
public interface IChat
{
    [OperationContract]
    string Talk(string chatText);
}
