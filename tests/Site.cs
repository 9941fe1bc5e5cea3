/*
 * Acts as a cookie-keeping HTTP client for tests of the running site. Get and Post both pass their
 * response to Read, which records the final URL and body in Url and Html. Post rebuilds the form
 * from that last Html with FormFields, overrides fields with the caller's name/value pairs, and
 * sends them to the form's action resolved against Url. Click and PostBack only add pairs before
 * calling Post, so every post needs a page read first.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace Estate.Tests
{
    /// <summary>A browser-like client of the running site: keeps cookies, posts a page's hidden fields back.</summary>
    public class Site : IDisposable
    {
        /// <summary>
        /// Taken from the ESTATE_URL environment variable, falling back to local port 8080;
        /// Absolute prefixes it to relative paths.
        /// </summary>
        public static readonly string BaseUrl = Environment.GetEnvironmentVariable("ESTATE_URL") ?? "http://127.0.0.1:8080";
        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly HttpClient http;
        public string Url;    // the page last read (after redirects)
        public string Html;   // its text

        public Site()
        {
            // The shared Cookies container carries session cookies into later requests, and
            // redirects are followed so Url ends at the final page.
            http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = true });
            http.Timeout = TimeSpan.FromMinutes(3);
        }

        public string Get(string path)
        {
            return Read(http.GetAsync(Absolute(path)).Result);
        }

        /// <summary>Posts the current page's form: its hidden and input fields, changed by the given name/value pairs.</summary>
        public string Post(params string[] nameValues)
        {
            var fields = FormFields(Html);
            // Arguments are read as pairs: a trailing odd name is ignored, and later pairs
            // overwrite earlier ones and the page's values.
            for (int i = 0; i + 1 < nameValues.Length; i += 2) fields[nameValues[i]] = nameValues[i + 1];
            var action = Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value;
            // An empty or absent action posts back to Url; otherwise "Login.aspx" read from
            // …/Admins/Default.aspx resolves to …/Admins/Login.aspx.
            var target = action == "" ? Url : new Uri(new Uri(Url), WebUtility.HtmlDecode(action)).ToString();
            return Read(http.PostAsync(target, new FormUrlEncodedContent(fields)).Result);
        }

        /// <summary>Clicks a submit button (by its name).</summary>
        public string Click(string button, params string[] nameValues)
        {
            // FormFields leaves out submit inputs, so a submit button usually sends its own name
            // as its value; it goes last so it wins.
            var list = new List<string>(nameValues) { button, Value(button) ?? button };
            return Post(list.ToArray());
        }

        /// <summary>Raises a postback event as __doPostBack(target, argument) does.</summary>
        public string PostBack(string target, string argument, params string[] nameValues)
        {
            // Appended last so they replace the page's hidden __EVENTTARGET and __EVENTARGUMENT
            // values.
            var list = new List<string>(nameValues) { "__EVENTTARGET", target, "__EVENTARGUMENT", argument };
            return Post(list.ToArray());
        }

        public string Value(string name)
        {
            // An unknown name leaves v null.
            FormFields(Html).TryGetValue(name, out var v);
            return v;
        }

        public static Dictionary<string, string> FormFields(string html)
        {
            var d = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input[^>]*>", RegexOptions.IgnoreCase))
            {
                string tag = m.Value, type = Attr(tag, "type").ToLowerInvariant(), name = Attr(tag, "name");
                // Buttons and file inputs are not sent; Click adds the one pressed.
                if (name == "" || type == "submit" || type == "image" || type == "button" || type == "file") continue;
                // Unchecked boxes are not sent; "checked" is matched anywhere in the tag.
                if ((type == "checkbox" || type == "radio") && !Regex.IsMatch(tag, "checked", RegexOptions.IgnoreCase)) continue;
                d[name] = WebUtility.HtmlDecode(Attr(tag, "value"));
            }
            foreach (Match m in Regex.Matches(html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                // The two alternatives cover selected before or after value; only one group
                // captures, so joining both groups gives its value.
                var sel = Regex.Match(m.Groups[2].Value, "<option[^>]*selected[^>]*value=\"([^\"]*)\"|<option[^>]*value=\"([^\"]*)\"[^>]*selected", RegexOptions.IgnoreCase);
                var first = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"", RegexOptions.IgnoreCase);
                // With nothing selected the first option is sent, and "" if there is none.
                var v = sel.Success ? sel.Groups[1].Value + sel.Groups[2].Value : first.Groups[1].Value;
                d[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(v);
            }
            foreach (Match m in Regex.Matches(html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline | RegexOptions.IgnoreCase))
                d[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(m.Groups[2].Value);
            return d;
        }

        private static string Attr(string tag, string name)
        {
            // The leading whitespace stops a match inside a longer attribute name ending in this
            // one; a missing attribute gives "".
            var m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : "";
        }

        private string Absolute(string path)
        {
            // "Admins/Login.aspx" becomes BaseUrl + "/Admins/Login.aspx"; anything starting with
            // "http" is used as is.
            return path.StartsWith("http") ? path : BaseUrl + (path.StartsWith("/") ? "" : "/") + path;
        }

        private string Read(HttpResponseMessage r)
        {
            // RequestMessage reflects the last request after redirects.
            Url = r.RequestMessage.RequestUri.ToString();
            Html = r.Content.ReadAsStringAsync().Result;
            return Html;
        }

        public void Dispose() { http.Dispose(); }
    }
}
