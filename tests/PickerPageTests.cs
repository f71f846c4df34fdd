/*
 * Starts the web application in the folder above the test binaries inside a separate ASP.NET
 * domain and fetches Default.aspx. It checks that the picker stylesheet link sits in head and the
 * script in a form. Each link's WebResource.axd query is requested through the same host and
 * compared with the embedded resource.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using BrideLio.Picker;
using Xunit;

namespace BrideLio.Tests
{
    public class SiteHost : MarshalByRefObject
    {
        public string Get(string page, string query)
        {
            var writer = new StringWriter();
            // The response body lands in writer.
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, writer));
            return writer.ToString();
        }
    }

    public class PickerPageTests
    {
        [Fact]
        public void ExamplePageLinksPickerStylesheetInHeadAndScriptInFormServedFromLibrary()
        {
            var site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            // The host type lives in the new domain, so it must derive from MarshalByRefObject.
            var host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", site);
            var html = host.Get("Default.aspx", null);
            AssertServes(host, html, "<head>.*<link type='text/css' rel='stylesheet' href='/WebResource.axd\\?([^']+)' />.*</head>", "FendelorPickerStyles.css");
            AssertServes(host, html, "<form .*<script src=\"/WebResource.axd\\?([^\"]+)\".*</form>", "FendelorPickerScripts.js");
        }

        private static void AssertServes(SiteHost host, string html, string pattern, string resource)
        {
            // Singleline lets .* cross line breaks, and HtmlDecode restores &amp; in the query
            // before it is reused.
            var query = HttpUtility.HtmlDecode(Regex.Match(html, pattern, RegexOptions.Singleline).Groups[1].Value);
            using (var reader = new StreamReader(typeof(FendelorPickerExtensions).Assembly.GetManifestResourceStream("BrideLio.Picker." + resource)))
            {
                Assert.Equal(reader.ReadToEnd(), host.Get("WebResource.axd", query));
            }
        }
    }
}
