/*
 * Uploads and downloads blob files through a payload service with multipart HTTP posts.
 * ConfigureService sets the two endpoint URLs and the subscription key once. Each value comes from
 * the options when they are given and from WebServerSettings otherwise, and the key is passed to
 * the HTTP client as a header. ObtainBlobItem configures itself, but the upload path does not, so
 * ConfigureService or a download must run before UploadBlobItem. Non-success responses are logged
 * and raised as ApiException.
 */
using System;
using Syrovex.Exceptions;
using Syrovex.Network;
using Syrovex.Services.BlobItem.Models;
using Syrovex.Utils.Helper;
using Newtonsoft.Json;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Syrovex.Utils;

namespace Syrovex.Services.BlobItem
{
    public sealed class BlobItemService : IBlobItemService
    {
        private string _payloadServiceDownloadApiURL;
        private string _payloadServiceUploadApiURL;
        private readonly IHttpClient _httpClient;
        private readonly BlobItemServiceOptions _options;
        /// <summary>
        /// Set together with the two URLs. IsConfigured needs all three to be non-empty, so an
        /// empty key makes ConfigureService run again on every call.
        /// </summary>
        private string _payloadServiceApiOcpApimEncryptedSubscriptionKey;

        /// <summary>
        /// options may be null, and ConfigureService then reads every value from WebServerSettings.
        /// </summary>
        public BlobItemService(IHttpClient httpClient, BlobItemServiceOptions options = null)
        {
            _httpClient = httpClient;
            _options = options;
        }

        public void ConfigureService()
        {
            if (IsConfigured()) return;

            // The path is appended straight onto the base, so the base needs a trailing slash: a
            // base ending "api/" gives "api/blobitem/downloadfile". ?? falls back only on null, so
            // an empty BaseURL leaves just the relative path.
            _payloadServiceDownloadApiURL = $"{_options?.BaseURL ?? WebServerSettings.GetPayloadServiceUrl()}blobitem/downloadfile";
            _payloadServiceUploadApiURL = $"{_options?.BaseURL ?? WebServerSettings.GetPayloadServiceUrl()}blobitem/uploadfile";
            _payloadServiceApiOcpApimEncryptedSubscriptionKey = _options?.SubscriptionKey ?? WebServerSettings.GetPayloadServiceSubscriptionKey();

            _httpClient.AddSubscriptionHeader(_payloadServiceApiOcpApimEncryptedSubscriptionKey);
        }

        public async Task<BlobDownload> ObtainBlobItem(BlobDownloadRequest request)
        {
            ConfigureService();
            var form = new MultipartFormDataContent {{new StringContent(request.Tags), "Tags"}};

            using (HttpResponseMessage response = await _httpClient.PostAsync(_payloadServiceDownloadApiURL, form))
            {
                if (!response.IsSuccessStatusCode)
                {
                    Logging.LogEvent($"BlobItemService -> Request to obtain blob failed status: {response.StatusCode} -> {response.ReasonPhrase}");
                    throw new ApiException((int)response.StatusCode, response.ReasonPhrase);
                }

                using (Stream stream = await response.Content.ReadAsStreamAsync())

                using (StreamReader streamReader = new StreamReader(stream))
                using (JsonReader reader = new JsonTextReader(streamReader))
                {
                    var serializer = new JsonSerializer();

                    try
                    {
                        // The body is streamed into the wrapper, and only its Value is returned,
                        // which may be null. A JSON null body makes deserializedResponse null, and
                        // the dereference then throws into the catch below.
                        var deserializedResponse = serializer.Deserialize<BlobDownloadWrapper>(reader);

                        return deserializedResponse.Value;
                    }
                    catch (Exception e)
                    {
                        Logging.LogException(e);
                        // Parse failures are rethrown as ApiException with the success status
                        // code, so callers see one exception type for both HTTP errors and body
                        // errors.
                        var exception = new ApiException((int)response.StatusCode, response.ReasonPhrase);
                        throw exception;
                    }
                }
            }
        }

        public async Task<bool> UploadBlobItem(BlobFileRequest request)
        {
            // Only empty text is rejected here. A null EncodedFile fails on the Length access
            // instead.
            if (request.EncodedFile.Length == 0)
            {
                var errorString = "The expected encoded file within request was not supported.";
                var exception = new System.ArgumentNullException(errorString);
                throw exception;
            }

            return await InternalUploadBlobItem(request);
        }

        private async Task<bool> InternalUploadBlobItem(BlobFileRequest request)
        {
            // The first five characters choose the content type, so EncodedFile needs at least
            // five of them; shorter text makes Substring throw.
            var encodedImage = request.EncodedFile.Substring(0, 5);
            var targetContentType = "";
            var result = false;

            // Lowercasing makes the match case-insensitive, so "/9J/4" also selects the jpeg case.
            // Any other prefix throws BlobContentTypeException, so this method returns true or
            // throws and never returns false.
            switch (encodedImage.ToLowerInvariant())
            {
                // jpg
                case "/9j/4":
                {
                    targetContentType = "image/jpeg";
                    result = await SendBlobItem(request, targetContentType);
                    break;
                }
                default:
                {
                    var errorString = "Encoded content type of " + encodedImage.ToLowerInvariant() + " not supported.";
                    var exception = new BlobContentTypeException(errorString);
                    throw exception;
                }
            }

            return result;
        }

        private async Task<bool> SendBlobItem(BlobFileRequest request, string contentType)
        {
            // GetFileBytes base64-decodes EncodedFile. Text that is not valid base64 throws
            // FormatException before any request is sent.
            var fileContent = new ByteArrayContent(request.GetFileBytes());
            fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType);

            // The file part is named File and uses TargetFileName as its file name. It sits next
            // to the same Tags field that the download posts.
            var form = new MultipartFormDataContent {{new StringContent(request.Tags), "Tags"}, {fileContent, "File", request.TargetFileName}};

            using (HttpResponseMessage response = await _httpClient.PostAsync(_payloadServiceUploadApiURL, form))
            {
                if (!response.IsSuccessStatusCode)
                {
                    Logging.LogEvent($"BlobItemService -> Request to obtain blob failed status: {response.StatusCode} -> {response.ReasonPhrase}");
                    throw new ApiException((int)response.StatusCode, response.ReasonPhrase);
                }
            }

            return true;
        }

        private bool IsConfigured() => !string.IsNullOrEmpty(_payloadServiceDownloadApiURL) && !string.IsNullOrEmpty(_payloadServiceUploadApiURL) && !string.IsNullOrEmpty(_payloadServiceApiOcpApimEncryptedSubscriptionKey);
    }
}
