/*
 * Builds a new ChannelFactory for T on every call. It uses the endpoint resolved by ServiceClient
 * and a basic HTTP binding whose security mode Helper derives from that endpoint.
 */
using System.ServiceModel;

namespace CR.Common
{
    public static class ServiceChannelFactory<T>
    {
        public static ChannelFactory<T> Get(string defaultEndpoint = "")
        {
            string endpoint = ServiceClient.GetEndPoint(defaultEndpoint);
            Log.InfoVerbose("Utilizando o endpoint " + endpoint);

            return new ChannelFactory<T>(Helper.GetBasicHttpBinding(Helper.GetBasicHttpSecurityMode(endpoint)),
                new EndpointAddress(endpoint));
        }
    }
}
