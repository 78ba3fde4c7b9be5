/// <summary>
/// Calls a remote chat service over WCF. Each constructor hands its endpoint configuration name,
/// address or binding to ClientBase, which builds the channel from them. Talk sends the given text
/// through that channel and returns the service's reply.
/// </summary>
public class ChatProxy : System.ServiceModel.ClientBase<IChat>, IChat {
    
    public ChatProxy() {
    }
    
    public ChatProxy(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ChatProxy(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ChatProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ChatProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public string Talk(string chatText) {
        return base.Channel.Talk(chatText);
    }
}
