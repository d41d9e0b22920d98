/*
 * Sends REST calls for subclasses: each typed method builds an absolute URL from BaseUrlPath, a
 * relative path and query parameters, adds caller headers to a fresh HttpClient, sends the request
 * and either turns the JSON body into T with Json.NET or throws ServiceException. Every client
 * made here shares one static handler. GET and DELETE treat only 200 as success, while PUT and
 * POST accept any 2xx status. A 422 response with an empty or whitespace body returns default(T)
 * from PUT, POST and DELETE instead of throwing. GetHttp skips all status handling and hands back
 * the raw response.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Cytatra.VendSys.Core
{
    public class BaseClient
    {
        /// <summary>
        /// A subclass has to override this. In the base class the get-only auto-property is never
        /// set, so it stays null, and GetApiUrl calls EndsWith on it.
        /// </summary>
        protected virtual string BaseUrlPath { get; }

        /// <summary>
        /// Static, so one handler serves every instance and subclass for the life of the process.
        /// Cookies are off, so no cookie container carries state between calls.
        /// </summary>
        private static readonly HttpClientHandler SharedHandler = new HttpClientHandler { UseCookies = false };

        /// <summary>
        /// Target shape for the JSON error body that PutHttpAsync reads on a non-422 failure. Only
        /// message is used when building the exception text. isUserError is held as a string, not a
        /// bool.
        /// </summary>
        public class NayaxError
        {
            public string message { get; set; }
            public string stack { get; set; }
            public string isUserError { get; set; }
            public string errorKey { get; set; }

        }
        protected string GetApiUrl(string url, string path, IDictionary<string, string> parameters)
        {
            // Adds a slash only when one is missing, so a path that starts with "/" still produces
            // "//".
            if (!url.EndsWith("/")) url += "/";
            url += path;
            if (parameters != null)
            {
                var first = true;
                foreach (var key in parameters.Keys)
                {
                    // A null value is sent as an empty string because Uri.EscapeDataString does
                    // not accept null.
                    url += $"{(first ? "?" : "&")}{Uri.EscapeDataString(key)}={Uri.EscapeDataString(parameters[key] ?? string.Empty)}";
                    first = false;
                }
            }

            return url;
        }

        /// <summary>
        /// Every request gets a new client, so headers added to DefaultRequestHeaders do not carry
        /// over to later calls. Subclasses override this to set the base address and fixed headers.
        /// </summary>
        protected virtual HttpClient GetClient()
        {
            // Passing false means disposing one client leaves the shared handler usable by the
            // others.
            return new HttpClient(SharedHandler, false);
        }

        /// <summary>
        /// Returns the raw response and does not check the status; the caller must inspect it.
        /// </summary>
        protected async Task<HttpResponseMessage> GetHttp(string path, IDictionary<string, string> parameters, IDictionary<string, string> headers)
        {
            // The subclass's GetClient runs first, so its fixed headers come before the caller's.
            // A caller header that repeats one of them is added as a second value.
            var http = GetClient();

            if (headers != null)
                foreach (var key in headers.Keys) http.DefaultRequestHeaders.Add(key, headers[key]);

            // The URL is absolute, so any BaseAddress that a subclass sets on the client does not
            // change where the request goes.
            var apiUrl = this.GetApiUrl(this.BaseUrlPath, path, parameters);
            var response = await http.GetAsync(apiUrl);

            return response;
        }

        /// <summary>
        /// Only 200 counts as success here; any other status, including other 2xx codes, throws
        /// ServiceException. An empty or missing body gives default(T).
        /// </summary>
        protected async Task<T> GetHttpAsync<T>(string path, IDictionary<string, string> parameters, IDictionary<string, string> headers)
        {
            // Same setup as GetHttp: a new client, the caller's headers and an absolute URL.
            var http = GetClient();

            if (headers != null)
                foreach (var key in headers.Keys) http.DefaultRequestHeaders.Add(key, headers[key]);

            var apiUrl = this.GetApiUrl(this.BaseUrlPath, path, parameters);

            var response = await http.GetAsync(apiUrl);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (response.Content != null)
                {
                    var responseContent = await response.Content.ReadAsStringAsync();
                    // An empty or whitespace body gives default(T), for example 0 when T is int or
                    // null when T is a class.
                    if (!string.IsNullOrWhiteSpace(responseContent))
                        return JsonConvert.DeserializeObject<T>(responseContent, new JsonSerializerSettings
                        {
                            MissingMemberHandling = MissingMemberHandling.Ignore
                        });
                    // default(T) is also returned when the body is not whitespace but deserializes
                    // to null, for example the text "null".
                    return default(T);
                }
                else
                    return default(T);
            }
            else
            {
                // Only the reason phrase goes into the exception. The response body is never read.
                throw new ServiceException(response.StatusCode, response.ReasonPhrase);
            }
        }

        /// <summary>
        /// Serializes body with Json.NET's default settings. Callers that sign that exact text
        /// depend on this method sending the same string.
        /// </summary>
        protected async Task<T> PutHttpAsync<T>(string path, IDictionary<string, string> parameters, IDictionary<string, string> headers, object body)
        {
            HttpClient http = GetClient();

            if (headers != null)
            {
                foreach (string key in headers.Keys)
                {
                    http.DefaultRequestHeaders.Add(key, headers[key]);
                }
            }

            string apiUrl = GetApiUrl(BaseUrlPath, path, parameters);

            StringContent content = null;

            // StringContent defaults to text/plain. The header is removed and re-added so the
            // request goes out as plain "application/json", while the body stays UTF-8.
            content = new StringContent(JsonConvert.SerializeObject(body));

            content.Headers.Remove("Content-Type");
            content.Headers.TryAddWithoutValidation("Content-Type", "application/json");

            HttpResponseMessage response = await http.PutAsync(apiUrl, content);

            // Any 2xx status counts as success, unlike GET and DELETE, which accept only 200.
            if (response.IsSuccessStatusCode)
            {
                // Success handling matches GetHttpAsync, with ignored extra members and default(T)
                // for an empty body.
                if (response.Content != null)
                {
                    string responseContent = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrWhiteSpace(responseContent))
                    {
                        return JsonConvert.DeserializeObject<T>(responseContent, new JsonSerializerSettings
                        {
                            MissingMemberHandling = MissingMemberHandling.Ignore
                        });
                    }
                    else
                    {
                        return default(T);
                    }
                }
                else
                {
                    return default(T);
                }
            }
            else
            {
                // If this is Un-processable Entity (aka user error)
                if (response.StatusCode == (HttpStatusCode)422)
                {
                    // No response content?  Oh well
                    if (response.Content == null)
                        throw new ServiceException(response.StatusCode, response.ReasonPhrase);

                    // A non-empty 422 body is read but left out of the exception. A whitespace
                    // body falls through to the final return of default(T).
                    string content2 = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrWhiteSpace(content2))
                        throw new ServiceException(response.StatusCode, response.ReasonPhrase);
                }
                else
                {
                    // Example: reason "Bad Request" with body {"message":"Invalid id"} gives "Bad
                    // Request\r\nInvalid id\r\n". If the body is "oops", parsing throws and the
                    // message becomes "Bad Request\r\n (oops)".
                    string statusMessage = response.ReasonPhrase + "\r\n";

                    // With general error, nayax is supplying extra info as a json obj in the content.  See if it is there
                    if (response.Content != null)
                    {
                        string errorContent = await response.Content.ReadAsStringAsync();

                        if (errorContent != null)
                        {
                            try
                            {
                                // The error body is read as a NayaxError JSON object so its
                                // message can be shown. If it does not parse, or parses to null,
                                // the raw text is appended in parentheses instead.
                                NayaxError details = JsonConvert.DeserializeObject<BaseClient.NayaxError>(errorContent);
                                // An object without a message key still parses, so only "\r\n" is
                                // added. A body of "null" parses to null and is appended as "
                                // (null)".
                                if (details != null)
                                    statusMessage += details.message + "\r\n";
                                else
                                    statusMessage += " (" + errorContent + ")";
                            }
                            catch
                            {
                                statusMessage += " (" + errorContent + ")";
                            }
                        }
                    }
                    // Thrown after the catch block, so a parse failure never escapes as a JSON
                    // exception.
                    throw new ServiceException(response.StatusCode, statusMessage);
                }
            }
            
            // Reached only for a 422 response whose body is empty or whitespace.
            return default(T);
        }

        /// <summary>
        /// Same flow as PutHttpAsync except that failures are reported differently. The body is
        /// serialized here with default settings.
        /// </summary>
        protected async Task<T> PostHttpAsync<T>(string path, IDictionary<string, string> parameters, IDictionary<string, string> headers, object body)
        {
            var http = GetClient();

            if (headers != null)
                foreach (var key in headers.Keys) http.DefaultRequestHeaders.Add(key, headers[key]);

            var apiUrl = this.GetApiUrl(this.BaseUrlPath, path, parameters);

            StringContent content = null;

            content = new StringContent(JsonConvert.SerializeObject(body));
            content.Headers.Remove("Content-Type");
            content.Headers.TryAddWithoutValidation("Content-Type", "application/json");

            var response = await http.PostAsync(apiUrl, content);

            // Any 2xx status counts as success, including 201 and 204.
            if (response.IsSuccessStatusCode)
            {
                if (response.Content != null)
                {
                    var responseContent = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrWhiteSpace(responseContent))
                    {
                        return JsonConvert.DeserializeObject<T>(responseContent, new JsonSerializerSettings
                        {
                            MissingMemberHandling = MissingMemberHandling.Ignore
                        });
                    }
                    else
                    {
                        return default(T);
                    }
                }
                // Reached when a successful response has no content object.
                return default(T);
            }
            else
            {
                // If this is Un-processable Entity (aka user error)
                if (response.StatusCode == (HttpStatusCode)422)
                {
                    // No response content?  Oh well
                    if (response.Content == null)
                        throw new ServiceException(response.StatusCode, response.ReasonPhrase);

                    // As with PUT, a 422 with text throws with only the reason phrase, and a 422
                    // with a whitespace body returns default(T) at the end.
                    var content2 = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrWhiteSpace(content2))
                        throw new ServiceException(response.StatusCode, response.ReasonPhrase);
                }
                else
                {
                    // Unlike PUT, the raw error body is always appended in parentheses and is
                    // never parsed.
                    var statusMessage = response.ReasonPhrase;
                    if (response.Content != null)
                    {
                        var errorContent = await response.Content.ReadAsStringAsync();
                        if (errorContent != null)
                        {
                            // Example: "Bad Request" with body "bad id" gives "Bad Request (bad
                            // id)". An empty body gives "Bad Request ()".
                            statusMessage += " (" + errorContent + ")";
                        }
                    }
                    throw new ServiceException(response.StatusCode, statusMessage);
                }
            }

            // Reached only for a 422 response whose body is empty or whitespace.
            return default(T);
        }

        /// <summary>
        /// DELETE sends no body. The success body is deserialized with Json.NET's default settings
        /// instead of the explicit settings that the other methods pass.
        /// </summary>
        protected async Task<T> DeleteHttpAsync<T>(string path, IDictionary<string, string> parameters, IDictionary<string, string> headers)
        {
            var http = GetClient();

            if (headers != null)
                foreach (var key in headers.Keys) http.DefaultRequestHeaders.Add(key, headers[key]);

            var apiUrl = this.GetApiUrl(this.BaseUrlPath, path, parameters);

            var response = await http.DeleteAsync(apiUrl);

            // Only 200 is success. A 422 with an empty body returns default(T); every other status
            // throws.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (response.Content != null)
                {
                    var responseContent = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrWhiteSpace(responseContent))
                        return JsonConvert.DeserializeObject<T>(responseContent);

                    return default(T);
                }
                return default(T);
            }
            // Any status other than 200 or 422 throws at the else branch below. For a 422, the
            // outcome depends on whether the body has text.
            if (response.StatusCode == (HttpStatusCode)422)
            {
                if (response.Content != null)
                {
                    var content2 = await response.Content.ReadAsStringAsync();
                    if (!string.IsNullOrWhiteSpace(content2))
                        throw new ServiceException(response.StatusCode, response.ReasonPhrase);
                }
                else
                {
                    throw new ServiceException(response.StatusCode, response.ReasonPhrase);
                }
            }
            else
            {
                // Carries only the reason phrase. The body of the failed response is not read.
                throw new ServiceException(response.StatusCode, response.ReasonPhrase);
            }
            // Reached only for a 422 response whose body is empty or whitespace.
            return default(T);
        }
    }
}
