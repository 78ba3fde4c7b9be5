/// <summary>
/// Implements the contract by forwarding each call unchanged to the channel that ClientBase builds
/// for the chosen endpoint, while the constructors only decide how that endpoint is found: from
/// configuration, by name, by name with an overriding address, or from an explicit binding and
/// address.
/// </summary>
public class UpdateProxy : System.ServiceModel.ClientBase<Update>, Update {
    
    /// <summary>
    /// Relies on the endpoint configured for the Update contract in the configuration file.
    /// </summary>
    public UpdateProxy() {
    }
    
    public UpdateProxy(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public UpdateProxy(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public UpdateProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public UpdateProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public int NEWORDER(string CUSTOMERID, string ORDERDATE, string AMOUNT, string FREIGHT, string WEIGHT, string SHIPADDRESS, string SHIPCITY, string SHIPCOUNTRY) {
        // The channel opens on first use if it was not opened explicitly, and service faults
        // surface here as exceptions.
        return base.Channel.NEWORDER(CUSTOMERID, ORDERDATE, AMOUNT, FREIGHT, WEIGHT, SHIPADDRESS, SHIPCITY, SHIPCOUNTRY);
    }
    
    public string CHECKSTATUS(int ORDERID) {
        return base.Channel.CHECKSTATUS(ORDERID);
    }
    
    public string CHANGESTATUS(int ORDERID, object NEWSTATUS) {
        return base.Channel.CHANGESTATUS(ORDERID, NEWSTATUS);
    }
}
