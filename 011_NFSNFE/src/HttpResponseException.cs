/*
 * An HttpRequestException that also carries the status code, the reason phrase and the response
 * headers of a failed HTTP response.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

public class HttpResponseException : HttpRequestException
{
    public HttpStatusCode StatusCode { get; set; }
    public HttpResponseHeaders Headers { get; set; }
    public string ReasonPhrase { get; set; }

    /// <summary>
    /// Builds the message from the numeric status code, for example "HTTP Error 404: Not Found".
    /// </summary>
    public HttpResponseException(
        HttpStatusCode statusCode, 
        string reasonPhrase,
        HttpResponseHeaders headers) 
        : base($"HTTP Error {(int)statusCode}: {reasonPhrase}")
    {
        this.StatusCode = statusCode;
        this.ReasonPhrase = reasonPhrase;
        this.Headers = headers;
    }
}
