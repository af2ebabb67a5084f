using System.Net.Http;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    /// <summary>
    /// The HttpClient the payload service posts through, with its subscription key header.
    /// </summary>
    public class HttpClientWrapper : IHttpClient
    {
        private const string SubscriptionKeyHeader = "Ocp-Apim-Subscription-Key";

        public HttpClient HttpClient { get; set; }

        public HttpClientWrapper() : this(new HttpClient())
        {
        }

        public HttpClientWrapper(HttpClient httpClient)
        {
            HttpClient = httpClient;
        }

        public Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content)
        {
            return HttpClient.PostAsync(requestUri, content);
        }

        /// <summary>
        /// Sets the key once; a later call replaces it.
        /// </summary>
        public void AddSubscriptionHeader(string subscriptionKey)
        {
            HttpClient.DefaultRequestHeaders.Remove(SubscriptionKeyHeader);
            HttpClient.DefaultRequestHeaders.Add(SubscriptionKeyHeader, subscriptionKey);
        }
    }
}
