// Stand-ins for the host's browser control (a WebView2 window, which can't run here) and its
// results control. The browser loads a page's HTML through WebClient (file: and http: URLs) and
// refuses a URL that one of its blocked-URL patterns matches (* is a wildcard, as in WebView2).
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Obsalin
{
    public class BrowserView : Label
    {
        private Regex[] BlockedUrls = new Regex[0];

        public void InitFilterUrl(string[] patterns, CoreWebView2WebResourceContext context)
        {
            BlockedUrls = patterns.Select(p => new Regex("^" + Regex.Escape(p).Replace(@"\*", ".*") + "$")).ToArray();
        }

        public async Task<string> LoadHtml(string url)
        {
            if (BlockedUrls.Any(r => r.IsMatch(url))) throw new WebException("Blocked URL: " + url);
            Text = url;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                return await client.DownloadStringTaskAsync(url);
        }
    }

    public class ResultView : ListBox
    {
        public List<Lead> Datas { get; set; } = new List<Lead>();
    }
}
