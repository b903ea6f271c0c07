/*
 * Makes the app's JSON HTTP calls: GetData and PostData go to Constants.API_URL, and
 * GetDataFromReg and PostDataRegistration go to Constants.FENVOVEX_REG_API_URL. Each method first
 * asks NetworkManager whether the device is online. It then builds its own HttpClient, points the
 * process-wide certificate callback at CheckCertPin, asks for JSON, adds the bearer and customer
 * headers it allows and sets the timeout from constants. Errors inside the request block are
 * caught and become default(T) or false, and any 401 seen raises UnauthorizedFromService.
 */
using Android.Locations;
using Android.Runtime;
using Java.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    public static class ServiceCaller
    {
        /// <summary>
        /// Raised with a null sender and EventArgs.Empty whenever a call sees a 401, either as a
        /// response status or as a WebException protocol error.
        /// </summary>
        public static event EventHandler UnauthorizedFromService;
        /// <summary>
        /// Shared by every caller; when it is non-empty, GetData and PostData send it in the
        /// Constants.API_CUSTOMER header.
        /// </summary>
        public static string CustomerCode { get; set; }

        /// <summary>
        /// GET against the registration base URL. The bearer header is added only for a non-null
        /// token, and no customer header is sent. It returns default(T) when offline, on a
        /// non-success status, or when the call or the parsing throws.
        /// </summary>
        public static async Task<T> GetDataFromReg<T>(string access_token, string apiPath)
        {
            if (!NetworkManager.Instance.HasInternetConnection())
            {
                return default(T);
            }

            var path = $"{Constants.FENVOVEX_REG_API_URL}{apiPath}";

            using (var client = new HttpClient())
            {
                // This static setting is shared by the whole process; each method assigns it again
                // before its request.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = CheckCertPin;
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                if (access_token != null)
                {
                    client.DefaultRequestHeaders.Add(Constants.API_AUTHORIZATION, "Bearer " + access_token);
                }
                // Converts seconds to milliseconds: a constant of 30 gives 30000 ms.
                var milliseconds = Constants.API_REQUEST_TIMEOUT_SECONDS * 1000;
                client.Timeout = TimeSpan.FromMilliseconds(milliseconds);

                try
                {
                    var response = await client.GetAsync(path);
                    if (response.IsSuccessStatusCode)
                    {
                        // Get the response
                        using (var s = await response.Content.ReadAsStreamAsync())
                        {
                            // The body is first parsed by System.Json.JsonValue and written back
                            // to text, then Newtonsoft maps it to T. Text that either step rejects
                            // throws and ends in the catch, which returns default(T).
                            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(System.Json.JsonValue.Load(s).ToString());
                        }
                    }
                    else
                    {
                        // Non-success statuses arrive here rather than as exceptions. Only 401
                        // raises the event, and every such status is logged with the same text.
                        HandleUnauthorisedStatus(response.StatusCode);
                        Console.WriteLine($"Timeout calling {apiPath}");
                    }
                }
                catch (Exception ex)
                {
                    // For an AggregateException each inner exception is checked and logged;
                    // otherwise the exception itself is.
                    foreach (Exception e in InnerOrSelf(ex))
                    {
                        WebException we = e as WebException;
                        // A WebException protocol error carrying 401 raises
                        // UnauthorizedFromService; other failures are only logged.
                        if (we != null && we.Status == WebExceptionStatus.ProtocolError && ((HttpWebResponse)we.Response).StatusCode == HttpStatusCode.Unauthorized)
                        {
                            if (UnauthorizedFromService != null)
                            {
                                UnauthorizedFromService(null, EventArgs.Empty);
                            }
                        }
                        Console.WriteLine($"Exception calling {apiPath}: {e.Message}");
                    }
                }
            }
            return default(T);
        }

        /// <summary>
        /// GET against Constants.API_URL. It works like GetDataFromReg but also sends CustomerCode
        /// when it is set.
        /// </summary>
        public static async Task<T> GetData<T>(string access_token, string apiPath)
        {
            if (!NetworkManager.Instance.HasInternetConnection())
            {
                return default(T);
            }

            var path = $"{Constants.API_URL}{apiPath}";

            using (var client = new HttpClient())
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = CheckCertPin;
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                if (access_token != null)
                {
                    client.DefaultRequestHeaders.Add(Constants.API_AUTHORIZATION, "Bearer " + access_token);
                }
                if (!String.IsNullOrEmpty(CustomerCode))
                {
                    client.DefaultRequestHeaders.Add(Constants.API_CUSTOMER, CustomerCode);
                }
                var milliseconds = Constants.API_REQUEST_TIMEOUT_SECONDS * 1000;
                client.Timeout = TimeSpan.FromMilliseconds(milliseconds);

                try
                {
                    var response = await client.GetAsync(path);
                    if (response.IsSuccessStatusCode)
                    {
                        // Get the response
                        using (var s = await response.Content.ReadAsStreamAsync())
                        {
                            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(System.Json.JsonValue.Load(s).ToString());
                        }
                    }
                    else
                    {
                        HandleUnauthorisedStatus(response.StatusCode);
                        Console.WriteLine($"Timeout calling {apiPath}");
                    }
                }
                catch (Exception e)
                {
                    // The inner exceptions of an AggregateException are each checked for a 401.
                    // The exception itself is then checked too, and its message is logged once.
                    if (e is AggregateException aggregateException)
                    {
                        foreach (var exception in aggregateException.InnerExceptions)
                        {
                            HandleUnauthorisedResponses(exception);
                        }
                    }
                    HandleUnauthorisedResponses(e);
                    Console.WriteLine($"Exception calling {apiPath}: {e.Message}");
                }
            }
            return default(T);
        }

        /// <summary>
        /// Raises UnauthorizedFromService only for a WebException whose status is ProtocolError and
        /// whose response status is 401.
        /// </summary>
        private static void HandleUnauthorisedResponses(Exception ex)
        {
            WebException we = ex as WebException;
            if (we != null && we.Status == WebExceptionStatus.ProtocolError && ((HttpWebResponse)we.Response).StatusCode == HttpStatusCode.Unauthorized)
            {
                if (UnauthorizedFromService != null)
                {
                    UnauthorizedFromService(null, EventArgs.Empty);
                }
            }
        }

        // the exceptions an AggregateException carries, or the exception itself
        private static IEnumerable<Exception> InnerOrSelf(Exception ex)
        {
            // The aggregate itself is not yielded, so only its inner exceptions reach the caller's
            // 401 check and log.
            return (ex as AggregateException)?.InnerExceptions ?? (IEnumerable<Exception>)new[] { ex };
        }

        // HttpClient answers a 401 with its status, not an exception
        private static void HandleUnauthorisedStatus(HttpStatusCode status)
        {
            // The null check keeps a call with no subscribers from throwing.
            if (status == HttpStatusCode.Unauthorized && UnauthorizedFromService != null)
            {
                UnauthorizedFromService(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Server certificate check used as the ServicePointManager callback. A certificate whose
        /// public key string equals either pinned constant is accepted even when sslPolicyErrors
        /// reports problems. When PINNED_PUBLIC_KEY is null or empty, the normal chain result
        /// decides. Otherwise any other key is rejected, and a missing certificate is always
        /// rejected.
        /// </summary>
        public static bool CheckCertPin(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            if (certificate == null)
            {
                return false;
            }

            // GetPublicKeyString gives the key as a hexadecimal string, so the pinned constants
            // must be in the same form.
            var publicKey = certificate.GetPublicKeyString();
            if (publicKey == Constants.PINNED_PUBLIC_KEY || publicKey == Constants.PINNED_PUBLIC_KEY_NEW)
            {
                return true;
            }

            if (string.IsNullOrEmpty(Constants.PINNED_PUBLIC_KEY))
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            }

            return false;
        }

        /// <summary>
        /// POST of requestData as JSON to Constants.API_URL, with the reply deserialized into T; a
        /// null requestData sends an empty body. It returns default(T) when offline, on a
        /// non-success status, or on a caught exception.
        /// </summary>
        public static async Task<T> PostData<T>(string access_token, string apiPath, object requestData)
        {
            if (!NetworkManager.Instance.HasInternetConnection())
            {
                return default(T);
            }

            var path = $"{Constants.API_URL}{apiPath}";

            using (var client = new HttpClient())
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = CheckCertPin;
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // Unlike the GET methods, this header is added without a null check on the token.
                client.DefaultRequestHeaders.Add(Constants.API_AUTHORIZATION, "Bearer " + access_token);
                if (!String.IsNullOrEmpty(CustomerCode))
                {
                    client.DefaultRequestHeaders.Add(Constants.API_CUSTOMER, CustomerCode);
                }
                // Serialized with Newtonsoft defaults, and this body is sent as UTF-8 with a JSON
                // content type.
                var requestBody = requestData != null ? JsonConvert.SerializeObject(requestData) : "";
                var milliseconds = Constants.API_REQUEST_TIMEOUT_SECONDS * 1000;
                client.Timeout = TimeSpan.FromMilliseconds(milliseconds);

                try
                {
                    var response = await client.PostAsync(path, new StringContent(requestBody, Encoding.UTF8, "application/json"));
                    if (response.IsSuccessStatusCode)
                    {
                        // Get the response
                        using (var s = await response.Content.ReadAsStreamAsync())
                        {
                            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(System.Json.JsonValue.Load(s).ToString());
                        }
                    }
                    else
                    {
                        HandleUnauthorisedStatus(response.StatusCode);
                        Console.WriteLine($"Timeout calling {apiPath}");
                    }
                }
                catch (Exception ex)
                {
                    // Uses the same unwrapping and 401 check as GetDataFromReg: each inner
                    // exception of an aggregate is examined and logged.
                    foreach (Exception e in InnerOrSelf(ex))
                    {
                        WebException we = e as WebException;
                        if (we != null && we.Status == WebExceptionStatus.ProtocolError && ((HttpWebResponse)we.Response).StatusCode == HttpStatusCode.Unauthorized)
                        {
                            if (UnauthorizedFromService != null)
                            {
                                UnauthorizedFromService(null, EventArgs.Empty);
                            }
                        }
                        Console.WriteLine($"Exception calling {apiPath}: {e.Message}");
                    }
                }
            }
            return default(T);
        }

        /// <summary>
        /// POST to the registration base URL that reports only success: true for any success
        /// status, and false when offline, on any other status or on a caught exception. No
        /// customer header is sent.
        /// </summary>
        public async static Task<bool> PostDataRegistration<T>(string access_token, string apiPath, object requestData)
        {
            if (!NetworkManager.Instance.HasInternetConnection())
            {
                return false;
            }

            var path = $"{Constants.FENVOVEX_REG_API_URL}{apiPath}";

            using (var client = new HttpClient())
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = CheckCertPin;
                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add(Constants.API_AUTHORIZATION, "Bearer " + access_token);
                var requestBody = requestData != null ? JsonConvert.SerializeObject(requestData) : "";
                var milliseconds = Constants.API_REQUEST_TIMEOUT_SECONDS * 1000;
                client.Timeout = TimeSpan.FromMilliseconds(milliseconds);

                try
                {
                    var response = await client.PostAsync(path, new StringContent(requestBody, Encoding.UTF8, "application/json"));
                    if (response.IsSuccessStatusCode)
                    {
                        // The response body is not read here, so any success status counts
                        // whatever its content.
                        return true;
                    }
                    else
                    {
                        HandleUnauthorisedStatus(response.StatusCode);
                        Console.WriteLine($"Timeout calling {apiPath}");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are handled as in PostData and end in the false below.
                    foreach (Exception e in InnerOrSelf(ex))
                    {
                        WebException we = e as WebException;
                        if (we != null && we.Status == WebExceptionStatus.ProtocolError && ((HttpWebResponse)we.Response).StatusCode == HttpStatusCode.Unauthorized)
                        {
                            if (UnauthorizedFromService != null)
                            {
                                UnauthorizedFromService(null, EventArgs.Empty);
                            }
                        }
                        Console.WriteLine($"Exception calling {apiPath}: {e.Message}");
                    }
                }
            }

            return false;
        }
    }
}
