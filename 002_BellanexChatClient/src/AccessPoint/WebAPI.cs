using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AccessPoint.API.Models;
using AccessPoint.API.V1.Models;
using Bellanex.ChatClient;
using Microsoft.Rest;
using Newtonsoft.Json;

namespace Bellanex.AccessPoint.WebAPI
{
    /// <summary>
    /// Who the REST client calls on behalf of: the decimal uid and the base64 session key.
    /// </summary>
    public interface IDYHCredentialProvider
    {
        string UserID { get; }
        string SessionKey { get; }
    }

    /// <summary>
    /// Signs each request with the same headers WebApis sends: dyhid, dyhsesskey and dyhapi.
    /// </summary>
    public class DYHAuthenticationCredentials : ServiceClientCredentials
    {
        private readonly IDYHCredentialProvider _provider;

        public DYHAuthenticationCredentials(IDYHCredentialProvider provider)
        {
            _provider = provider;
        }

        public override Task ProcessHttpRequestAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.Headers.Add("dyhid", _provider.UserID);
            request.Headers.Add("dyhsesskey", _provider.SessionKey);
            request.Headers.Add("dyhapi", WebApis.APIVer);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// REST client of the web API's version 1 operations.
    /// </summary>
    public class AccessPointAPI : ServiceClient<AccessPointAPI>
    {
        public Uri BaseUri { get; set; }
        public ServiceClientCredentials Credentials { get; private set; }
        public ChatGroupOperations ChatGroup { get; private set; }

        public AccessPointAPI(Uri baseUri, ServiceClientCredentials credentials)
        {
            BaseUri = baseUri;
            Credentials = credentials;
            ChatGroup = new ChatGroupOperations(this);
        }

        /// <summary>
        /// Posts the body as JSON to the path under BaseUri and throws HttpOperationException
        /// unless the answer is a success whose ErrorCode is 0.
        /// </summary>
        internal async Task<APICommonResponse> PostAsync(string path, object body, CancellationToken cancellationToken)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(BaseUri, path))
            {
                Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
            };
            await Credentials.ProcessHttpRequestAsync(request, cancellationToken);
            var response = await HttpClient.SendAsync(request, cancellationToken);
            var text = await response.Content.ReadAsStringAsync();
            var envelope = response.IsSuccessStatusCode ? JsonConvert.DeserializeObject<APICommonResponse>(text) : null;
            if (envelope == null || envelope.ErrorCode != 0)
            {
                throw new HttpOperationException(envelope?.ErrorMessage ?? $"{path} returned {(int)response.StatusCode}")
                {
                    Request = new HttpRequestMessageWrapper(request, null),
                    Response = new HttpResponseMessageWrapper(response, text)
                };
            }
            return envelope;
        }
    }

    /// <summary>
    /// The chat group operations of the REST client.
    /// </summary>
    public class ChatGroupOperations
    {
        private readonly AccessPointAPI _client;

        public ChatGroupOperations(AccessPointAPI client)
        {
            _client = client;
        }

        public Task<APICommonResponse> AddUserAsync(APIAddUserToChatGroup body, CancellationToken cancellationToken = default(CancellationToken))
        {
            return _client.PostAsync("api/v1/ChatGroup/AddUser", body, cancellationToken);
        }
    }
}
