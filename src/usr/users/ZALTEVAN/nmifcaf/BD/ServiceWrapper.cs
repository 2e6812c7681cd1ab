using System.ServiceModel;

namespace KactusDiscovery
{
    // Opens a WCF net.tcp channel to the Kactus application server's service T
    // at net.tcp://{host}:{port}/{T's name without its leading I}.
    // SecurityMode.None matches the application server's binding; changing it on one side only breaks the session.
    public class ServiceWrapper<T>
    {
        public T Channel { get; private set; }

        public ServiceWrapper(string host, string port)
        {
            string name = typeof(T).Name.StartsWith("I") ? typeof(T).Name.Substring(1) : typeof(T).Name;
            EndpointAddress address = new EndpointAddress("net.tcp://" + host + ":" + port + "/" + name);
            Channel = new ChannelFactory<T>(new NetTcpBinding(SecurityMode.None), address).CreateChannel();
        }
    }
}
