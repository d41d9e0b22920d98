/*
 * Calls a vending REST API with JSON requests, fetching member details for an operator code and
 * posting new orders. GetClient builds the HttpClient with a base address, a JSON Accept header
 * and the public key header. Each request also gets a per-call header set from BuildHeaders. That
 * set holds an HMAC signature over exactly what the request identifies: the absolute URL for a
 * GET, or the serialized JSON body for a POST. The base URL comes from a security setting when
 * present; otherwise it depends on whether a debugger is attached.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Cytatra.VendSys.Model.BlueWorld;

namespace Cytatra.VendSys.Core
{
    public class BlueworldClient : BaseClient
    {
        private const string API_URL_SETTING = "blueworld.api.url";
        private const string API_URL_PRODUCTION = "https://api.vms.blueworldinc.com/";
        private const string API_URL_TEST = "https://api.vms.test.blueworldinc.com/";
        private const string PUBLIC_KEY = "YOUR_BLUEWORLD_PUBLIC_KEY";
        private const string PRIVATE_KEY = "YOUR_BLUEWORLD_PRIVATE_KEY";
        private const string HEADER_PUBLIC_KEY = "X-Key";
        private const string HEADER_HMAC_SIGNATURE = "X-Signature";

        private static string POSTBACK_URL = "https://app.vendingportal.example/BlueworldApi/v1/api/orderstatus";
        public static string PostBackUrl { get { return POSTBACK_URL; } }

        private const string MEMBER_DETAILS_ROUTE = "v1/member/{0}";
        private const string POST_NEW_ORDER_ROUTE = "v1/order/post_new_order";

        /// <summary>
        /// The base class reads this URL on every access, so a change to the setting takes effect
        /// on the next request.
        /// </summary>
        protected override string BaseUrlPath => this.BlueworldApiUrl;
        private string BlueworldApiUrl
        {
            get
            {
                if (Security.Settings.ContainsKey(API_URL_SETTING))
                    return Security.GetSetting(API_URL_SETTING);
                else
                    return System.Diagnostics.Debugger.IsAttached ? API_URL_TEST : API_URL_PRODUCTION;
            }
        }

        protected override HttpClient GetClient()
        {
            var client = base.GetClient();
            client.BaseAddress = new Uri(BlueworldApiUrl);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            client.DefaultRequestHeaders.Add(HEADER_PUBLIC_KEY, PUBLIC_KEY);
            return client;
        }

        /// <summary>
        /// Uses the default HMAC implementation, keyed with the Base64-decoded private key, and
        /// returns the Base64 of the hash over the UTF-8 bytes.
        /// </summary>
        private string BuildHmac(string bodyOrUrl)
        {
            using (var hasher = HMAC.Create())
            {
                var content = Encoding.UTF8.GetBytes(bodyOrUrl);

                // The key constant must hold valid Base64, or Convert.FromBase64String throws a
                // FormatException before any request is sent.
                hasher.Key = Convert.FromBase64String(PRIVATE_KEY);
                return Convert.ToBase64String(hasher.ComputeHash(content));
            }
        }

        public async Task<BlueWorldMemberDetails> GetMemberDetailsAsync(string operatorCode)
        {
            var path = string.Format(MEMBER_DETAILS_ROUTE, operatorCode);
            // Here the signature covers the full absolute URL rather than the relative path. For
            // example, "ABC" gives "v1/member/ABC" appended to the base. If the base lacks a
            // trailing slash, Uri combination replaces its last segment instead of appending.
            var uri = new Uri(new Uri(BlueworldApiUrl), path);
            var headers = this.BuildHeaders(uri.ToString());

            return await GetHttpAsync<BlueWorldMemberDetails>(path, null, headers);
        }

        public async Task<BlueWorldNewOrderResponse> PostNewOrder(BlueWorldNewOrderRequest request)
        {
            // The signature covers this JSON string, while the request object itself is passed on
            // for sending. Both must therefore serialize to identical text for the signature to
            // match the body.
            var json = JsonConvert.SerializeObject(request);
            var headers = this.BuildHeaders(json);

            return await PostHttpAsync<BlueWorldNewOrderResponse>(POST_NEW_ORDER_ROUTE, null, headers, request);
        }

        /// <summary>
        /// Builds a new dictionary per request, so signatures never leak between calls.
        /// </summary>
        private Dictionary<string, string> BuildHeaders(string bodyOrUrl)
        {
            var hmacSignature = this.BuildHmac(bodyOrUrl);
            return new Dictionary<string, string>
            {
                {HEADER_HMAC_SIGNATURE, hmacSignature},
                {HEADER_PUBLIC_KEY, PUBLIC_KEY}
            };
        }

        public string Serialize(object objectToJson)
        {
            return JsonConvert.SerializeObject(objectToJson);
        }
    }
}
