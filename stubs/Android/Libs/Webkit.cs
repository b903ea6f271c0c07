// Stand-in for Android's WebView (Android.Webkit): LoadUrl really fetches the page over HTTP, follows redirects (asking the
// client's ShouldOverrideUrlLoading first), takes its <title> and reports OnPageStarted/OnPageFinished on the UI thread.
// The console shows the page's title and URL. A host that can't be reached (or the device's network off) gives an empty page.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Webkit
{
	public interface IValueCallback
	{
		void OnReceiveValue(Java.Lang.Object value);
	}

	public interface IWebResourceRequest
	{
		Android.Net.Uri Url { get; }
	}

	public static class URLUtil
	{
		static readonly string[] Schemes = { "file://", "about:", "http://", "https://", "javascript:", "content:" };

		public static bool IsValidUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
				return false;
			foreach (var scheme in Schemes)
				if (url.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
					return true;
			return false;
		}
	}

	public sealed class CookieManager : Java.Lang.Object
	{
		public static CookieManager Instance { get; } = new CookieManager();

		internal CookieContainer Cookies { get; private set; } = new CookieContainer();

		/// <summary>
		/// Android hands the callback a Boolean saying whether any cookies were removed; this stub
		/// always passes null.
		/// </summary>
		public void RemoveAllCookies(IValueCallback callback)
		{
			Cookies = new CookieContainer();
			callback?.OnReceiveValue(null);
		}
	}

	/// <summary>
	/// Only UserAgentString is read by this stub, so the other settings change nothing, unlike
	/// Android's WebView.
	/// </summary>
	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
		public bool UseWideViewPort { get; set; }
		public bool LoadWithOverviewMode { get; set; }
		public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
		public bool DomStorageEnabled { get; set; }
		public bool BuiltInZoomControls { get; set; }
		public bool AllowFileAccess { get; set; }
		public string UserAgentString { get; set; }
		public bool SaveFormData { get; set; }
	}

	public class WebChromeClient : Java.Lang.Object
	{
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
		{
			return false;
		}

		public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
		{
			return ShouldOverrideUrlLoading(view, request.Url.ToString());
		}

		public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnPageFinished(WebView view, string url)
		{
		}
	}

	public class WebView : View
	{
		sealed class Request : IWebResourceRequest
		{
			public Android.Net.Uri Url { get; set; }
		}

		readonly List<string> _history = new List<string>();
		WebViewClient _client;
		int _loads;
		string _text;
		bool _failed;

		public WebView(Context context) : base(context)
		{
		}

		public WebSettings Settings { get; } = new WebSettings();
		public string Title { get; private set; }
		public int Progress { get; private set; }
		internal string Url { get; private set; }

		public void SetWebViewClient(WebViewClient client)
		{
			_client = client;
		}

		/// <summary>
		/// The client is dropped here, whereas Android keeps it and calls it back.
		/// </summary>
		public void SetWebChromeClient(WebChromeClient client)
		{
		}

		public void LoadUrl(string url)
		{
			Load(url, true);
		}

		/// <summary>
		/// mimeType, encoding and historyUrl are ignored and the page never enters the back
		/// history, whereas Android records historyUrl as its history entry.
		/// </summary>
		public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
		{
			int load = ++_loads;
			Progress = 0;
			string url = baseUrl ?? "about:blank";
			StandIn.Device.Current.Post(() => Show(load, url, data, false, false, PageText(data)));
		}

		public bool CanGoBack()
		{
			return _history.Count > 1;
		}

		public void GoBack()
		{
			if (!CanGoBack())
				return;
			_history.RemoveAt(_history.Count - 1);
			Load(_history[_history.Count - 1], false);
		}

		public void ClearHistory()
		{
			_history.RemoveRange(0, Math.Max(0, _history.Count - 1));
		}

		/// <summary>
		/// Does nothing here, unlike Android, which clears saved form data.
		/// </summary>
		public void ClearFormData()
		{
		}

		public void ClearCache(bool includeDiskFiles)
		{
		}

		public override string ConsoleState
		{
			get
			{
				if (Url == null)
					return null;
				if (_failed)
					return "web page not available: " + Url;
				string state = "\"" + Title + "\" " + Url;
				return string.IsNullOrEmpty(_text) ? state : state + " " + _text;
			}
		}

		void Load(string url, bool addToHistory)
		{
			int load = ++_loads;
			Progress = 0;
			var device = StandIn.Device.Current;
			device.Track(Task.Run(() => FetchAsync(device, load, url, addToHistory)));
		}

		async Task FetchAsync(StandIn.Device device, int load, string url, bool addToHistory)
		{
			string html = null;
			try
			{
				if (!device.Options.Network)
					throw new HttpRequestException("no network");
				var handler = new SocketsHttpHandler { AllowAutoRedirect = false, CookieContainer = CookieManager.Instance.Cookies };
				using (var http = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
				{
					for (int hop = 0; ; hop++)
					{
						using (var request = new HttpRequestMessage(HttpMethod.Get, url))
						{
							if (Settings.UserAgentString != null)
								request.Headers.TryAddWithoutValidation("User-Agent", Settings.UserAgentString);
							using (var response = await http.SendAsync(request))
							{
								int status = (int)response.StatusCode;
								if (status >= 300 && status < 400 && response.Headers.Location != null && hop < 20)
								{
									url = new Uri(new Uri(url), response.Headers.Location).ToString();
									if (await OnUiThread(device, () => load == _loads && _client != null
										&& _client.ShouldOverrideUrlLoading(this, new Request { Url = Android.Net.Uri.Parse(url) })))
										return;
									continue;
								}
								html = await response.Content.ReadAsStringAsync();
								break;
							}
						}
					}
				}
			}
			catch (Exception)
			{
				html = null;
			}
			device.Post(() => Show(load, url, html, html == null, addToHistory, null));
		}

		static Task<bool> OnUiThread(StandIn.Device device, Func<bool> work)
		{
			var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
			device.Post(() =>
			{
				bool handled = true;
				try { handled = work(); }
				finally { done.SetResult(handled); }
			});
			return done.Task;
		}

		void Show(int load, string url, string html, bool failed, bool addToHistory, string text)
		{
			if (load != _loads)
				return;
			Url = url;
			_failed = failed;
			Title = failed ? "" : Match(html, "<title[^>]*>(.*?)</title>");
			_text = text;
			if (addToHistory)
				_history.Add(url);
			// OnPageStarted fires only after the page has arrived, directly before OnPageFinished,
			// whereas Android calls it as loading begins.
			_client?.OnPageStarted(this, url, null);
			Progress = 100;
			_client?.OnPageFinished(this, url);
		}

		static string Match(string html, string pattern)
		{
			var m = Regex.Match(html, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
			return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value).Trim() : "";
		}

		// The visible text of data shown by LoadDataWithBaseURL, and the address of any embedded frame (a video).
		static string PageText(string html)
		{
			string body = Regex.Replace(html, "<(head|script|style)[^>]*>.*?</\\1>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			string text = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(body, "<[^>]*>", " "), "\\s+", " ")).Trim();
			string frame = Match(html, "<iframe[^>]*\\ssrc=[\"']([^\"']*)");
			return (text + (frame == "" ? "" : " [frame " + frame + "]")).Trim();
		}
	}
}
