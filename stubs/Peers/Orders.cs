// Stand-in for the Domino order service (rpc/encoded, every request with an empty Action) that DominoClient
// calls: NEWORDER keeps the order in memory and answers its new ID, CHECKSTATUS answers an order's status,
// CHANGESTATUS sets it. Mono's dispatcher picks an operation by its Action alone, so ActionFromBodyElement
// picks it by the name of the request's body element.
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace Peers
{
    [ServiceContract(Namespace = "urn:DefaultNamespace")]
    public interface IOrders
    {
        [OperationContract(Action = "NEWORDER")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        [return: MessageParameter(Name = "NEWORDERReturn")]
        int NEWORDER(string CUSTOMERID, string ORDERDATE, string AMOUNT, string FREIGHT, string WEIGHT, string SHIPADDRESS, string SHIPCITY, string SHIPCOUNTRY);

        [OperationContract(Action = "CHECKSTATUS")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        [return: MessageParameter(Name = "CHECKSTATUSReturn")]
        string CHECKSTATUS(int ORDERID);

        [OperationContract(Action = "CHANGESTATUS")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, Use = OperationFormatUse.Encoded)]
        [return: MessageParameter(Name = "CHANGESTATUSReturn")]
        string CHANGESTATUS(int ORDERID, string NEWSTATUS);
    }

    public class Orders : IOrders
    {
        class Order
        {
            public string Details;
            public string Status = "Received";
        }

        static readonly Dictionary<int, Order> orders = new Dictionary<int, Order>();

        public int NEWORDER(string CUSTOMERID, string ORDERDATE, string AMOUNT, string FREIGHT, string WEIGHT, string SHIPADDRESS, string SHIPCITY, string SHIPCOUNTRY)
        {
            lock (orders)
            {
                int id = orders.Count + 1;
                orders[id] = new Order { Details = string.Join("|", CUSTOMERID, ORDERDATE, AMOUNT, FREIGHT, WEIGHT, SHIPADDRESS, SHIPCITY, SHIPCOUNTRY) };
                return id;
            }
        }

        public string CHECKSTATUS(int ORDERID)
        {
            lock (orders)
                return Find(ORDERID).Status;
        }

        public string CHANGESTATUS(int ORDERID, string NEWSTATUS)
        {
            lock (orders)
                return Find(ORDERID).Status = NEWSTATUS;
        }

        static Order Find(int id)
        {
            Order order;
            if (!orders.TryGetValue(id, out order))
                throw new FaultException("No order " + id);
            return order;
        }
    }

    public class ActionFromBodyElement : IEndpointBehavior, IDispatchMessageInspector
    {
        // Gives the request the Action of the operation that its body element names.
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
            request = buffer.CreateMessage();
            using (XmlDictionaryReader body = buffer.CreateMessage().GetReaderAtBodyContents())
            {
                body.MoveToContent();
                request.Headers.Action = body.LocalName;
            }
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher dispatcher)
        {
            // The requests come with an empty Action, which the contract's own filter would refuse.
            dispatcher.ContractFilter = new MatchAllMessageFilter();
            dispatcher.DispatchRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection parameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime runtime)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
