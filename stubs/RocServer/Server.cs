// Stand-in for the ROC back end that the app reaches through ServiceCaller and its sign-in web page:
// the data API (Constants.API_URL, served under /api), the registration API (Constants.FENVOVEX_REG_API_URL,
// under /reg) and the sign-in pages (Constants.FENVOVEX_AUTH_URL, under /auth), on one loopback port.
// Data lives in memory, loaded from a JSON seed whose records have the shapes of the app's proxy classes;
// a property "<name>DaysAgo" / "<name>MinutesAgo" in the seed becomes the date "<name>" relative to the start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RocServer
{
    public class Server : IDisposable
    {
        private static readonly string[] Providers = { "azure", "b2c", "facebook", "google", "twitter", "live" };
        private const string AppId = "ARMMobile";
        private const int TokenSeconds = 8 * 3600;
        private const int InvitationDays = 14;

        private readonly object _lock = new object();
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Tuple<string, DateTime>> _tokens = new Dictionary<string, Tuple<string, DateTime>>();
        private readonly List<JObject> _enquiries = new List<JObject>();
        private JArray _customers, _users, _sites, _agreements, _assets, _notifications, _serviceCentres, _enquirySettings, _invitations;

        public string BaseUrl { get; private set; }
        public string SignInUser { get; set; }
        public JObject[] Enquiries { get { lock (_lock) { return _enquiries.ToArray(); } } }

        public static Server Start(string seedPath, int port)
        {
            var server = new Server();
            server.Load(File.ReadAllText(seedPath));
            server.SignInUser = (string)server._users.FirstOrDefault()?["emailAddress"];
            for (int attempt = 0; ; attempt++)
            {
                int p = port != 0 ? port : FreePort();
                try
                {
                    server._listener.Prefixes.Add($"http://127.0.0.1:{p}/");
                    server._listener.Start();
                    server.BaseUrl = $"http://127.0.0.1:{p}";
                    break;
                }
                catch (HttpListenerException) when (port == 0 && attempt < 5)
                {
                    server._listener.Prefixes.Clear();
                }
            }
            Task.Run(server.Loop);
            return server;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch (ObjectDisposedException) { }
        }

        private void Load(string json)
        {
            var seed = JObject.Parse(json);
            ResolveDates(seed, DateTime.Now);
            JArray Part(string name) => (JArray)seed[name] ?? new JArray();
            _customers = Part("customers");
            _users = Part("users");
            _sites = Part("sites");
            _agreements = Part("agreements");
            _assets = Part("assets");
            _notifications = Part("notifications");
            _serviceCentres = Part("serviceCentres");
            _enquirySettings = Part("enquirySettings");
            _invitations = Part("invitations");
        }

        private static void ResolveDates(JToken token, DateTime now)
        {
            if (token is JObject o)
            {
                foreach (var p in o.Properties().ToList())
                {
                    if (p.Name.EndsWith("DaysAgo") && p.Value.Type != JTokenType.Object)
                    {
                        p.Replace(new JProperty(p.Name.Substring(0, p.Name.Length - 7), Trim(now.AddDays(-(double)p.Value))));
                    }
                    else if (p.Name.EndsWith("MinutesAgo") && p.Value.Type != JTokenType.Object)
                    {
                        p.Replace(new JProperty(p.Name.Substring(0, p.Name.Length - 10), Trim(now.AddMinutes(-(double)p.Value))));
                    }
                    else
                    {
                        ResolveDates(p.Value, now);
                    }
                }
            }
            else if (token is JArray a)
            {
                foreach (var item in a)
                {
                    ResolveDates(item, now);
                }
            }
        }

        private static DateTime Trim(DateTime d) => new DateTime(d.Ticks - d.Ticks % TimeSpan.TicksPerSecond, d.Kind);

        private async Task Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Serve(ctx));
            }
        }

        private void Serve(HttpListenerContext ctx)
        {
            Reply reply;
            try
            {
                string body = null;
                if (ctx.Request.HasEntityBody)
                {
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                }
                lock (_lock)
                {
                    reply = Route(ctx.Request, body);
                }
            }
            catch (JsonException e)
            {
                reply = new Reply(400, e.Message);
            }
            catch (Exception e)
            {
                reply = new Reply(500, e.Message);
            }
            try
            {
                var response = ctx.Response;
                response.StatusCode = reply.Status;
                if (reply.Location != null)
                {
                    response.RedirectLocation = reply.Location;
                }
                response.ContentType = reply.ContentType;
                var bytes = Encoding.UTF8.GetBytes(reply.Body ?? "");
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
            catch (Exception) { }
        }

        private class Reply
        {
            public int Status;
            public string Body, ContentType = "application/json; charset=utf-8", Location;
            public Reply(int status, string body = null) { Status = status; Body = body; }
            public Reply(JToken json) : this(200, json.ToString(Formatting.None)) { }
        }

        private Reply Route(HttpListenerRequest request, string body)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            string lower = path.ToLowerInvariant();
            string method = request.HttpMethod;
            if (lower.StartsWith("/auth/"))
            {
                return SignIn(request, path.Substring(6));
            }
            if (lower.StartsWith("/api/"))
            {
                return DataApi(request, method, lower.Substring(4), path.Substring(4), body);
            }
            if (lower.StartsWith("/reg/"))
            {
                return RegistrationApi(request, method, lower.Substring(4), body);
            }
            return new Reply(404);
        }

        // ---- sign-in ----

        private Reply SignIn(HttpListenerRequest request, string provider)
        {
            if (provider == "done")
            {
                return Page("SSO:Success");
            }
            var user = FindUser(SignInUser);
            if (!Providers.Contains(provider.ToLowerInvariant()) || request.QueryString["appId"] != AppId || user == null)
            {
                return Page("SSO:Error");
            }
            var bytes = new byte[24];
            RandomNumberGenerator.Fill(bytes);
            string accessToken = Convert.ToHexString(bytes).ToLowerInvariant();
            _tokens[accessToken] = Tuple.Create((string)user["emailAddress"], DateTime.UtcNow.AddSeconds(TokenSeconds));
            var token = new JObject
            {
                ["access_token"] = accessToken,
                ["token_type"] = "bearer",
                ["expires_in"] = TokenSeconds,
                ["Permissions"] = new JObject
                {
                    ["EmailAddress"] = user["emailAddress"],
                    ["Name"] = user["name"],
                    ["IsFenvovexUser"] = (bool?)user["isFenvovexUser"] ?? false
                }
            };
            string jwt = Convert.ToBase64String(Encoding.UTF8.GetBytes(token.ToString(Formatting.None)));
            return new Reply(302) { Location = BaseUrl + "/auth/done?jwt=" + jwt, ContentType = "text/html" };
        }

        private static Reply Page(string title)
        {
            return new Reply(200, $"<html><head><title>{title}</title></head><body>{title}</body></html>") { ContentType = "text/html; charset=utf-8" };
        }

        private JObject Authenticated(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Bearer "))
            {
                return null;
            }
            if (!_tokens.TryGetValue(header.Substring(7).Trim(), out var issued) || issued.Item2 < DateTime.UtcNow)
            {
                return null;
            }
            return FindUser(issued.Item1);
        }

        private static bool HasToken(HttpListenerRequest request)
        {
            string header = request.Headers["Authorization"];
            return header != null && header.Substring(Math.Min(header.Length, 7)).Trim().Length > 0;
        }

        // ---- data API ----

        private Reply DataApi(HttpListenerRequest request, string method, string lower, string path, string body)
        {
            var user = Authenticated(request);
            if (method == "POST" && lower == "/enquiry" && (user != null || !HasToken(request)))
            {
                var enquiry = JObject.Parse(body);
                enquiry["Received"] = DateTime.Now;
                _enquiries.Add(enquiry);
                Console.WriteLine($"Enquiry {enquiry["EnquiryType"]} from {enquiry["EmailAddress"]} to {enquiry["ReceivingEmailAddress"]}");
                return new Reply(enquiry);
            }
            if (user == null)
            {
                return new Reply(401);
            }

            string code = request.Headers["FENVOVEX_CUSTOMER"];
            bool staff = (bool?)user["isFenvovexUser"] ?? false;
            if (!staff && !string.IsNullOrEmpty(code) && code != (string)user["customerCode"])
            {
                return new Reply(403);
            }
            var customer = FindCustomer(staff ? code : (string)user["customerCode"]);
            var agreements = customer == null ? new List<JToken>() : _agreements.Where(a => (string)a["customerCode"] == (string)customer["number"]).ToList();
            var siteIds = agreements.Select(a => (int)a["siteId"]).ToList();
            var assetNames = _assets.Where(ai => agreements.Any(a => (string)a["agreementNo"] == (string)ai["asset"]["currentAgreementNo"]))
                .Select(ai => (string)ai["asset"]["name"]).ToList();

            if (method == "GET")
            {
                if (lower == "/assets/getall")
                {
                    return new Reply(new JObject { ["agreementInformations"] = new JArray(agreements.Select(a => AgreementInformation(a, customer))) });
                }
                if (lower == "/customer/my")
                {
                    return customer == null ? new Reply(404) : new Reply(CustomerId(customer));
                }
                if (lower == "/customer/getall")
                {
                    return staff ? new Reply(new JArray(_customers.Select(CustomerId))) : new Reply(403);
                }
                var ofCustomer = _notifications.Where(n => assetNames.Contains((string)n["AssetName"]));
                if (lower == "/notifications/getall")
                {
                    return new Reply(new JArray(ofCustomer));
                }
                if (lower.StartsWith("/notifications/fromdate/"))
                {
                    var from = DateTime.ParseExact(path.Substring(24), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    return new Reply(new JArray(ofCustomer.Where(n => (DateTime)n["Created"] >= from)));
                }
                if (lower.StartsWith("/notifications/getall/"))
                {
                    string assetName = Uri.UnescapeDataString(path.Substring(22));
                    return new Reply(new JArray(ofCustomer.Where(n => string.Equals((string)n["AssetName"], assetName, StringComparison.OrdinalIgnoreCase))));
                }
            }
            else if (method == "POST")
            {
                var data = JObject.Parse(body);
                if (lower == "/site/nickname")
                {
                    var site = SiteOf((int)data["SiteId"], siteIds);
                    if (site == null)
                    {
                        return new Reply(404);
                    }
                    string nickname = ((string)data["Nickname"])?.Trim();
                    site["nickName"] = string.IsNullOrEmpty(nickname) ? null : nickname;
                    return new Reply(site);
                }
                if (lower == "/mobilecontact")
                {
                    return SaveContact(data, siteIds);
                }
            }
            return new Reply(404);
        }

        private JObject AgreementInformation(JToken agreement, JToken customer)
        {
            var site = _sites.First(s => (int)s["id"] == (int)agreement["siteId"]);
            return new JObject
            {
                ["agreement"] = new JObject
                {
                    ["agreementNo"] = agreement["agreementNo"],
                    ["customer"] = CustomerId(customer),
                    ["site"] = site.DeepClone(),
                    ["contacts"] = new JArray(),
                    ["isPremium"] = agreement["isPremium"] ?? false,
                    ["id"] = agreement["id"]
                },
                ["assetInformations"] = new JArray(_assets.Where(ai => (string)ai["asset"]["currentAgreementNo"] == (string)agreement["agreementNo"])),
                ["latitude"] = site["latitude"],
                ["longitude"] = site["longitude"]
            };
        }

        private JObject SiteOf(int id, List<int> siteIds)
        {
            return siteIds.Contains(id) ? (JObject)_sites.First(s => (int)s["id"] == id) : null;
        }

        // The contact (known by its e-mail address) is put on all the customer's sites or on the listed ones, and taken off the others.
        private Reply SaveContact(JObject data, List<int> siteIds)
        {
            var contact = (JObject)data["Contact"];
            string email = (string)contact?["emailAddress"];
            if (string.IsNullOrWhiteSpace(email))
            {
                return new Reply(400);
            }
            bool all = (bool?)data["AllSites"] ?? false;
            var listed = ((JArray)data["SiteIdentifiers"])?.Select(t => (int)t).ToList() ?? new List<int>();
            if (!all && listed.Any(id => !siteIds.Contains(id)))
            {
                return new Reply(404);
            }
            var existing = siteIds.SelectMany(id => SiteOf(id, siteIds)["contacts"] ?? new JArray()).FirstOrDefault(c => SameEmail(c, email));
            contact["id"] = existing != null ? existing["id"] : _sites.SelectMany(s => s["contacts"] ?? new JArray()).Select(c => (int)c["id"]).DefaultIfEmpty(0).Max() + 1;
            foreach (int id in siteIds.Distinct())
            {
                var site = SiteOf(id, siteIds);
                var contacts = (JArray)(site["contacts"] ?? (site["contacts"] = new JArray()));
                foreach (var old in contacts.Where(c => SameEmail(c, email)).ToList())
                {
                    old.Remove();
                }
                if (all || listed.Contains(id))
                {
                    contacts.Add(contact.DeepClone());
                }
            }
            return new Reply(contact);
        }

        private static bool SameEmail(JToken contact, string email) => string.Equals((string)contact["emailAddress"], email, StringComparison.OrdinalIgnoreCase);

        // ---- registration API ----

        private Reply RegistrationApi(HttpListenerRequest request, string method, string lower, string body)
        {
            if (method == "GET" && lower == "/enquirysetting/getall")
            {
                return new Reply(_enquirySettings);
            }
            if (method == "GET" && lower == "/servicecentre/getall")
            {
                return new Reply(_serviceCentres);
            }
            var user = Authenticated(request);
            if (user == null)
            {
                return new Reply(401);
            }
            var data = method == "POST" ? JObject.Parse(body) : null;
            var customer = FindCustomer(method == "GET" ? request.QueryString["customerCode"] : (string)data["CustomerCode"]);
            if (customer == null)
            {
                return new Reply(404);
            }
            string code = (string)customer["number"];
            bool allowed = ((bool?)user["isFenvovexUser"] ?? false) || ((string)user["customerCode"] == code && ((bool?)user["isCustomerAdmin"] ?? false));
            if (!allowed)
            {
                return new Reply(403);
            }
            var invitations = _invitations.Where(i => (string)i["customerCode"] == code).ToList();
            var members = _users.Where(u => (string)u["customerCode"] == code).ToList();

            if (method == "GET" && lower == "/invitation/getall")
            {
                return new Reply(new JArray(
                    new JArray(invitations.Where(i => !(bool)i["accepted"]).Select(i => Invitation(i, customer))),
                    new JArray(invitations.Where(i => (bool)i["accepted"]).Select(i => Invitation(i, customer)))));
            }
            if (method == "GET" && lower == "/user/getactive")
            {
                return new Reply(new JArray(members.Select(u => new JObject
                {
                    ["isCustomerAdmin"] = (bool?)u["isCustomerAdmin"] ?? false,
                    ["name"] = u["name"],
                    ["emailAddress"] = u["emailAddress"],
                    ["authProvider"] = u["authProvider"],
                    ["authId"] = u["authId"],
                    ["id"] = u["id"]
                })));
            }
            if (method != "POST")
            {
                return new Reply(404);
            }
            if (lower == "/invitation/create")
            {
                string email = ((string)data["RecipientEmail"])?.Trim().ToLowerInvariant();
                if (string.IsNullOrEmpty(email) || string.IsNullOrWhiteSpace((string)data["RecipientName"]))
                {
                    return new Reply(400);
                }
                if (invitations.Any(i => string.Equals((string)i["recipientEmail"], email, StringComparison.OrdinalIgnoreCase)))
                {
                    return new Reply(409);
                }
                var invitation = new JObject
                {
                    ["id"] = _invitations.Select(i => (int)i["id"]).DefaultIfEmpty(0).Max() + 1,
                    ["customerCode"] = code,
                    ["recipientName"] = ((string)data["RecipientName"]).Trim(),
                    ["recipientEmail"] = email,
                    ["inviteAsAdmin"] = (bool?)data["InviteAsAdmin"] ?? false,
                    ["accepted"] = false,
                    ["invitationCode"] = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant()
                };
                invitation["invitationHash"] = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes((string)invitation["invitationCode"] + email))).ToLowerInvariant();
                Send(invitation);
                _invitations.Add(invitation);
                return new Reply(200);
            }
            if (lower == "/invitation/cancel" || lower == "/invitation/resend")
            {
                var invitation = invitations.FirstOrDefault(i => (int)i["id"] == ((int?)data["InvitationId"] ?? -1) && !(bool)i["accepted"]);
                if (invitation == null)
                {
                    return new Reply(404);
                }
                if (lower == "/invitation/cancel")
                {
                    invitation.Remove();
                }
                else
                {
                    Send((JObject)invitation);
                }
                return new Reply(200);
            }
            var member = members.FirstOrDefault(u => (int)u["id"] == ((int?)data["UserId"] ?? -1));
            if (member == null)
            {
                return new Reply(404);
            }
            if (lower == "/user/promote" || lower == "/user/demote")
            {
                member["isCustomerAdmin"] = lower == "/user/promote";
                return new Reply(200);
            }
            if (lower == "/user/remove")
            {
                member["customerCode"] = null;
                member["isCustomerAdmin"] = false;
                foreach (var accepted in invitations.Where(i => (bool)i["accepted"] && string.Equals((string)i["recipientEmail"], (string)member["emailAddress"], StringComparison.OrdinalIgnoreCase)))
                {
                    accepted.Remove();
                }
                return new Reply(200);
            }
            return new Reply(404);
        }

        private static void Send(JObject invitation)
        {
            invitation["lastSent"] = Trim(DateTime.Now);
            invitation["expiryDate"] = Trim(DateTime.Now.AddDays(InvitationDays));
            invitation["flagForSend"] = true;
            Console.WriteLine($"Invitation {invitation["invitationCode"]} sent to {invitation["recipientEmail"]}");
        }

        private static JObject Invitation(JToken i, JToken customer)
        {
            return new JObject
            {
                ["customer"] = new JObject { ["code"] = customer["number"], ["name"] = customer["name"], ["allowedInviteDomains"] = customer["allowedInviteDomains"], ["id"] = customer["id"] },
                ["recipientName"] = i["recipientName"],
                ["recipientEmail"] = i["recipientEmail"],
                ["expiryDate"] = i["expiryDate"],
                ["accepted"] = i["accepted"],
                ["flagForSend"] = i["flagForSend"] ?? false,
                ["lastSent"] = i["lastSent"],
                ["invitationCode"] = i["invitationCode"],
                ["invitationHash"] = i["invitationHash"],
                ["inviteAsAdmin"] = i["inviteAsAdmin"] ?? false,
                ["id"] = i["id"]
            };
        }

        // ---- look-ups ----

        private JObject FindUser(string email)
        {
            return email == null ? null : (JObject)_users.FirstOrDefault(u => string.Equals((string)u["emailAddress"], email, StringComparison.OrdinalIgnoreCase));
        }

        private JObject FindCustomer(string code)
        {
            return string.IsNullOrEmpty(code) ? null : (JObject)_customers.FirstOrDefault(c => (string)c["number"] == code);
        }

        private static JObject CustomerId(JToken customer)
        {
            return new JObject { ["id"] = customer["id"], ["name"] = customer["name"], ["number"] = customer["number"] };
        }
    }
}
