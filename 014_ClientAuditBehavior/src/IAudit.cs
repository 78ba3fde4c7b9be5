using System.ServiceModel;

namespace ClientAuditBehavior
{
    #region WCF Stuff
    /// <summary>
    /// The operation is one-way, so it must return void and callers get no result.
    /// </summary>
    [ServiceContract]
    public interface IAudit
    {
        // define a service method to audit a message
        [OperationContract(IsOneWay = true)]
        void ProcessMessage(string reportedFrom, string messageType, string message);
    }
    #endregion
}
