// Stand-in for the WebView2 control (Microsoft.Web.WebView2.WinForms / .Core), used where Edge's runtime
// can't be had. It renders nothing: a plain Control whose Source keeps a back/forward history and raises
// SourceChanged, and whose cookie store is the Netscape cookie file (as `curl -c` writes it) named
// cookies.txt in the folder the client sets in WEBVIEW2_USER_DATA_FOLDER. Only the members the client uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties { }

    public class WebView2 : Control, ISupportInitialize
    {
        private readonly List<Uri> history = new List<Uri>();
        private int position = -1;

        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        public double ZoomFactor { get; set; } = 1;
        public CoreWebView2 CoreWebView2 { get; } = new CoreWebView2();
        public event EventHandler<CoreWebView2SourceChangedEventArgs> SourceChanged;

        public Uri Source
        {
            get => position < 0 ? null : history[position];
            set
            {
                // The address already shown is reloaded, as a browser does, and the history kept.
                if (value == Source) { Show(position); return; }
                history.RemoveRange(position + 1, history.Count - position - 1);
                history.Add(value);
                Show(history.Count - 1);
            }
        }

        public bool CanGoBack => position > 0;
        public bool CanGoForward => position < history.Count - 1;
        public void GoBack() { if (CanGoBack) Show(position - 1); }
        public void GoForward() { if (CanGoForward) Show(position + 1); }
        public void Reload() { }
        public void Stop() { }
        public void BeginInit() { }
        public void EndInit() { }

        private void Show(int index)
        {
            position = index;
            SourceChanged?.Invoke(this, new CoreWebView2SourceChangedEventArgs());
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2SourceChangedEventArgs : EventArgs
    {
        public bool IsNewDocument => true;
    }

    public class CoreWebView2EnvironmentOptions
    {
        public CoreWebView2EnvironmentOptions(string additionalBrowserArguments = null) { }
    }

    public class CoreWebView2Environment
    {
        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            return Task.FromResult(new CoreWebView2Environment());
        }
    }

    public class CoreWebView2
    {
        public CoreWebView2CookieManager CookieManager { get; } = new CoreWebView2CookieManager();
    }

    public class CoreWebView2Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
        internal string Line;
    }

    public class CoreWebView2CookieManager
    {
        private static string CookieFile => Path.Combine((Environment.GetEnvironmentVariable("WEBVIEW2_USER_DATA_FOLDER") ?? "").Replace('\\', Path.DirectorySeparatorChar), "cookies.txt");

        // A cookie line: domain, subdomains flag, path, secure, expiry, name, value (tab-separated);
        // curl marks HttpOnly cookies with a "#HttpOnly_" prefix on the domain.
        public Task<List<CoreWebView2Cookie>> GetCookiesAsync(string uri)
        {
            var target = new Uri(uri);
            var cookies = new List<CoreWebView2Cookie>();
            if (File.Exists(CookieFile))
            {
                foreach (string line in File.ReadAllLines(CookieFile))
                {
                    string[] fields = line.Replace("#HttpOnly_", "").Split('\t');
                    if (fields.Length == 7 && !line.StartsWith("# ") && fields[0].TrimStart('.').Equals(target.Host, StringComparison.OrdinalIgnoreCase) && target.AbsolutePath.StartsWith(fields[2]))
                    {
                        cookies.Add(new CoreWebView2Cookie { Name = fields[5], Value = fields[6], Line = line });
                    }
                }
            }
            return Task.FromResult(cookies);
        }

        public void DeleteCookie(CoreWebView2Cookie cookie)
        {
            if (File.Exists(CookieFile))
            {
                File.WriteAllLines(CookieFile, File.ReadAllLines(CookieFile).Where(line => line != cookie.Line));
            }
        }
    }
}
