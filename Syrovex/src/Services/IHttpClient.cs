/*
 * Wraps a settable HttpClient with a POST call and a way to add a subscription key header.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Syrovex.Services
{
    public interface IHttpClient
    {
        HttpClient HttpClient { get; set; }

        Task<HttpResponseMessage> PostAsync(string requestUri, HttpContent content);
        void AddSubscriptionHeader(string subscriptionKey);
    }
}
