/*
 * Starts the sample web server once for all tests and gives each test a Browser that talks to it
 * as a user would. Host finds start.sh by walking up from the test output folder, runs it with two
 * free ports and waits for its "Serving" line; HostCollection makes xUnit share that one Host
 * across every class marked [Collection("host")] and dispose it at the end. Browser keeps the last
 * response's HTML and URL, rebuilds the form a browser would post from that HTML, applies a test's
 * edits, posts it back, and reads values, labels and styles out of the markup with regular
 * expressions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace WebApps.Tests
{
    /// <summary>Runs the README's start script (without its build) on free ports for all tests.</summary>
    public sealed class Host : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can signal this process id.
        /// </summary>
        private readonly Process process;
        public readonly string Root;

        public Host()
        {
            // The loop below climbs one parent folder at a time from the test binaries until it
            // reaches the folder holding start.sh.
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "start.sh"))) dir = Path.GetDirectoryName(dir);
            // Binding port 0 lets the OS pick an unused port, which is released before the server
            // starts; the FastCGI port is picked the same way.
            int port = FreePort();
            var start = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = dir, RedirectStandardOutput = true };
            start.Environment["PORT"] = port.ToString();
            start.Environment["FCGI_PORT"] = FreePort().ToString();
            start.Environment["NO_BUILD"] = "1";
            process = Process.Start(start);
            // Blocks until the script prints a line starting with "Serving", so no test sends a
            // request before the server listens.
            while (!process.StandardOutput.ReadLine().StartsWith("Serving")) { }
            Root = "http://127.0.0.1:" + port + "/";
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
            // Sends SIGTERM through the kill command, then waits up to 20 seconds for the script
            // to exit.
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(20000);
        }
    }

    [CollectionDefinition("host")]
    public class HostCollection : ICollectionFixture<Host> { }

    /// <summary>What a browser does with these pages: keeps the session cookie and posts a form back
    /// with the fields it rendered (hidden, text, checked boxes and radios, selected options).</summary>
    public sealed class Browser
    {
        /// <summary>
        /// The cookie container keeps the session cookie between requests; each Browser has its own
        /// client, so each test gets its own session.
        /// </summary>
        private readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });
        private readonly string root;
        public Uri Url { get; private set; }
        public string Html { get; private set; }

        public Browser(Host host, string app)
        {
            root = host.Root + app + "/";
            // Three minutes per request.
            client.Timeout = TimeSpan.FromMinutes(3);
        }

        public Task<string> Get(string page) => Send(new HttpRequestMessage(HttpMethod.Get, root + page));

        /// <summary>Submits the page's form with the submit button <paramref name="button"/>.</summary>
        public Task<string> Submit(string button, Action<Dictionary<string, string>> edit = null) =>
            Post(form => { form[button] = "x"; edit?.Invoke(form); });

        /// <summary>Clicks the page's n-th grid button: runs its __doPostBack('target','argument').</summary>
        public Task<string> ClickGridButton(int n, Action<Dictionary<string, string>> edit = null)
        {
            // n counts from 0 over inputs of type button; the regex pulls the target and argument
            // out of that button's onclick call.
            var call = Regex.Match(Tags("input").Where(i => i.GetValueOrDefault("type") == "button").ElementAt(n)["onclick"],
                "__doPostBack\\('([^']*)','([^']*)'\\)");
            return Post(form =>
            {
                // ASP.NET Web Forms reads these two fields to raise a postback event on the named
                // control with the argument, here row,cell,record.
                form["__EVENTTARGET"] = call.Groups[1].Value;
                form["__EVENTARGUMENT"] = call.Groups[2].Value;
                edit?.Invoke(form);
            });
        }

        private Task<string> Post(Action<Dictionary<string, string>> edit)
        {
            // Starts from the fields the last page rendered and then applies the edits, so an edit
            // replaces a rendered value and Remove drops a field entirely; the form's action is
            // HTML-decoded and resolved against the current page's URL.
            var form = Form();
            edit(form);
            string action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            return Send(new HttpRequestMessage(HttpMethod.Post, new Uri(Url, action)) { Content = new FormUrlEncodedContent(form) });
        }

        private async Task<string> Send(HttpRequestMessage request)
        {
            var response = await client.SendAsync(request);
            // Html is stored before the status check so a failing assert shows the page body; the
            // charset check accepts utf-8 in either the Content-Type header or the page, and Url
            // comes from the request the response answered, so after a redirect it is the final
            // address.
            Html = await response.Content.ReadAsStringAsync();
            Assert.True(response.IsSuccessStatusCode, Html);
            Assert.Matches("(?i)charset=\"?utf-8", response.Content.Headers.ContentType + Html);
            Url = response.RequestMessage.RequestUri;
            return Html;
        }

        public Dictionary<string, string> Form()
        {
            var form = new Dictionary<string, string>();
            foreach (var input in Tags("input"))
            {
                // Unnamed inputs are skipped and a missing type counts as text; check boxes and
                // radios are posted only when checked, and a later input with the same name
                // overwrites an earlier one.
                if (!input.TryGetValue("name", out var name)) continue;
                string type = input.GetValueOrDefault("type", "text");
                if (type == "hidden" || type == "text" || (type == "checkbox" || type == "radio") && input.ContainsKey("checked"))
                    form[name] = input.GetValueOrDefault("value", "");
            }
            // Each select posts the value of its selected option, or "" when none is marked.
            foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
                form[select.Groups[1].Value] = Selected(select.Groups[1].Value);
            return form;
        }

        /// <summary>
        /// Only double-quoted attributes are read, and their values are HTML-decoded; an attribute
        /// given twice in one tag makes ToDictionary throw.
        /// </summary>
        public IEnumerable<Dictionary<string, string>> Tags(string tag) =>
            Regex.Matches(Html, "<" + tag + "\\b[^>]*>").Select(t => Regex.Matches(t.Value, "([\\w-]+)=\"([^\"]*)\"")
                .ToDictionary(a => a.Groups[1].Value, a => WebUtility.HtmlDecode(a.Groups[2].Value)));

        /// <summary>
        /// Single throws unless exactly one input has that name; an input without a value attribute
        /// reads as "".
        /// </summary>
        public string Value(string name) => Tags("input").Single(i => i.GetValueOrDefault("name") == name).GetValueOrDefault("value", "");

        /// <summary>
        /// The default "on" suits check boxes; a radio is matched by its own value, such as a
        /// record index.
        /// </summary>
        public bool Checked(string name, string value = "on") =>
            Tags("input").Any(i => i.GetValueOrDefault("name") == name && i.GetValueOrDefault("value") == value && i.ContainsKey("checked"));

        /// <summary>
        /// Only digit values are matched, and only where selected directly follows the value
        /// attribute; with no selected option the result is "".
        /// </summary>
        public string Selected(string name) =>
            Regex.Match(Regex.Match(Html, "<select name=\"" + name + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value,
                "<option value=\"(\\d+)\" selected").Groups[1].Value;

        /// <summary>
        /// Takes the span's inner HTML up to the first closing span tag, with encoded text left as
        /// it is.
        /// </summary>
        public string Label(string id) => Regex.Match(Html, "<span id=\"" + id + "\"[^>]*>(.*?)</span>", RegexOptions.Singleline).Groups[1].Value;

        /// <summary>The style attribute of each &lt;tag&gt; on the page, in order.</summary>
        public string[] Styles(string tag) => Tags(tag).Select(t => t.GetValueOrDefault("style", "")).ToArray();
    }
}
