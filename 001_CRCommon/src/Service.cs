/*
 * Runs caller code against a WCF channel of contract T, then closes the channel on success or
 * aborts it on failure. Each call gets a fresh ChannelFactory from ServiceChannelFactory and
 * creates a channel. It then opens an OperationContextScope on that channel, so an Authorization
 * HTTP header added to the current operation context travels with the calls the code block makes
 * through the proxy. The synchronous and asynchronous variants share this flow and differ only in
 * token handling: Use sends the token exactly as given, while UseAsync adds a Bearer prefix when
 * it is missing.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Net;
using System.Threading.Tasks;

namespace CR.Common
{
    public delegate void UseServiceDelegate<T>(T proxy);
    public delegate Task UseServiceDelegateAsync<T>(T proxy);

    public static class Service<T>
    {
        /// <summary>
        /// Consome o serviço de forma síncrona
        /// </summary>
        /// <param name="codeBlock">Código a ser executado</param>
        /// <param name="token">Token para autenticação</param>
        /// <param name="defaultEndpoint">Enpoint</param>
        public static void Use(UseServiceDelegate<T> codeBlock, string token = "", string defaultEndpoint = "")
        {
            // The channel created by ChannelFactory<T> implements both T and IClientChannel, which
            // is why it can be cast to either one here and before codeBlock runs.
            IClientChannel proxy = (IClientChannel)ServiceChannelFactory<T>.Get(defaultEndpoint).CreateChannel();

            bool success = false;
            try
            {
                using (new OperationContextScope(proxy))
                {
                    if (!string.IsNullOrEmpty(token))
                    {
                        // If so, then putting it into the message header.
                        HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
                        // The token is sent verbatim; unlike UseAsync, no Bearer prefix is added.
                        httpRequestProperty.Headers[HttpRequestHeader.Authorization] = token;
                        OperationContext.Current.OutgoingMessageProperties.Add(HttpRequestMessageProperty.Name, httpRequestProperty);
                    }

                    codeBlock((T)proxy);
                }
                proxy.Close();
                // success becomes true only after Close returns, so an exception from the code
                // block or from Close leads to Abort in the finally block, and that exception
                // still propagates to the caller.
                success = true;
            }
            finally
            {
                if (!success)
                {
                    proxy.Abort();
                }
            }
        }

        /// <summary>
        /// Consome o serviço de forma assíncrona
        /// </summary>
        /// <param name="codeBlock">Código a ser executado</param>
        /// <param name="token">Token para autenticação</param>
        /// <param name="defaultEndpoint">Enpoint</param>
        public async static Task UseAsync(UseServiceDelegateAsync<T> codeBlock, string token = "", string defaultEndpoint = "")
        {
            ChannelFactory<T> channelFactory = ServiceChannelFactory<T>.Get(defaultEndpoint);

            IClientChannel proxy = (IClientChannel)channelFactory.CreateChannel();
            bool success = false;
            try
            {
                using (new OperationContextScope(proxy))
                {
                    if (!string.IsNullOrEmpty(token))
                    {
                        // For example, "abc" becomes "Bearer abc" and "Bearer abc" is left
                        // unchanged; an empty token adds no header at all.
                        if (!token.StartsWith("Bearer "))
                        {
                            token = "Bearer " + token;
                        }
                        // If so, then putting it into the message header.
                        HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
                        httpRequestProperty.Headers[HttpRequestHeader.Authorization] = token;
                        OperationContext.Current.OutgoingMessageProperties.Add(HttpRequestMessageProperty.Name, httpRequestProperty);
                    }
                    await codeBlock((T)proxy);
                }
                proxy.Close();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    proxy.Abort();
                }
            }
        }
    }
}
