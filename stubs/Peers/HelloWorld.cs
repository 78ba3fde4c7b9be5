// Stand-in for the InteropHelloWorld web service that WCFClient calls: greets the name it is given.
using System.ServiceModel;

namespace Peers
{
    [ServiceContract(Namespace = "http://Samples.Microsoft.Com/")]
    public interface IHelloWorld
    {
        [OperationContract(Action = "http://Samples.Microsoft.Com/InteropHelloWorld", ReplyAction = "http://Samples.Microsoft.Com/InteropHelloWorld")]
        string InteropHelloWorld(string Name);
    }

    public class HelloWorld : IHelloWorld
    {
        public string InteropHelloWorld(string Name) => "Hello " + Name + ", from the InteropHelloWorld service!";
    }
}
