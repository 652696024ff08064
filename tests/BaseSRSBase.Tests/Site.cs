/*
 * Starts the site with the repository's start script on fixed ports and waits until the request
 * list answers. It gives tests blocking GET and form-post helpers and a parser for grid rows.
 * PostBack rebuilds a browser-style form from the previous page's HTML, so tests chain pages by
 * passing each response into the next call.
 */
namespace BaseSRSBase.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text.RegularExpressions;
    using System.Threading;

    /// <summary>The site as the README's start command serves it, on its own ports, and a browser's form posts.</summary>
    public sealed class Site : IDisposable
    {
        /// <summary>
        /// Must agree with BASESRS_PORT, which the constructor sets.
        /// </summary>
        const string Root = "http://127.0.0.1:8181";
        readonly Process server;
        readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromMinutes(3) };

        public Site()
        {
            // The script path is relative, so the script runs from the repository root.
            var start = new ProcessStartInfo("bash", "scripts/start.sh") { UseShellExecute = false, WorkingDirectory = RepositoryRoot() };
            start.EnvironmentVariables["BASESRS_PORT"] = "8181";
            start.EnvironmentVariables["BASESRS_FASTCGI_PORT"] = "9181";
            server = Process.Start(start);
            // Any failure, including a non-success status, is retried after one second while tries
            // is below 180. The 181st failure escapes and the fixture fails.
            for (var tries = 0; ; tries++)
            {
                try
                {
                    client.GetAsync(Root + "/Requests/List.aspx").Result.EnsureSuccessStatusCode();
                    return;
                }
                catch (Exception) when (tries < 180)
                {
                    Thread.Sleep(1000);
                }
            }
        }

        static string RepositoryRoot()
        {
            // Walks up from the test binaries until BaseSRS.slnx appears. Trimming the trailing
            // slash makes GetDirectoryName return the parent rather than the same directory.
            var directory = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(directory, "BaseSRS.slnx"))) directory = System.IO.Path.GetDirectoryName(directory.TrimEnd('/'));
            return directory;
        }

        public string Get(string path)
        {
            var response = client.GetAsync(Root + path).Result;
            Assert(response);
            return response.Content.ReadAsStringAsync().Result;
        }

        /// <summary>Posts the page's form back as a browser would: its hidden fields and selected options, the event target and the changed fields.</summary>
        public string PostBack(string path, string page, string target, string argument = "", IDictionary<string, string> changed = null)
        {
            // Only hidden inputs whose attributes come in the order type, name, id, value are
            // read. A repeated name makes ToDictionary throw.
            var fields = Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .Cast<Match>().ToDictionary(m => WebUtility.HtmlDecode(m.Groups[1].Value), m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach (Match select in Regex.Matches(page, "<select name=\"([^\"]+)\"[\\s\\S]*?</select>"))
            {
                // A select with no selected option posts an empty value.
                var selected = Regex.Match(select.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                fields[select.Groups[1].Value] = WebUtility.HtmlDecode(selected.Groups[1].Value);
            }
            fields["__EVENTTARGET"] = target;
            fields["__EVENTARGUMENT"] = argument;
            // Changed fields are applied last, so they override the scraped values.
            foreach (var field in changed ?? new Dictionary<string, string>()) fields[field.Key] = field.Value;
            var response = client.PostAsync(Root + path, new FormUrlEncodedContent(fields)).Result;
            Assert(response);
            return response.Content.ReadAsStringAsync().Result;
        }

        static void Assert(HttpResponseMessage response)
        {
            if (!response.IsSuccessStatusCode)
            {
                // The message carries the numeric status and the response body with its tags
                // turned into spaces.
                throw new HttpRequestException((int)response.StatusCode + ": " + Regex.Replace(response.Content.ReadAsStringAsync().Result, "<[^>]*>", " "));
            }
        }

        /// <summary>The text of each data row of the grid (the rows with a Delete link).</summary>
        public static List<string> Rows(string page)
        {
            // For example, a row with cells P1, High, View Requests and a Delete link becomes P1
            // High View Requests: tags become spaces, entities are decoded, whitespace runs
            // collapse and the word Delete is removed.
            return Regex.Matches(page, "<tr>([\\s\\S]*?)</tr>").Cast<Match>().Select(m => m.Groups[1].Value)
                .Where(row => row.Contains(">Delete</a>"))
                .Select(row => Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(row, "<[^>]*>", " ")), "\\s+", " ").Replace("Delete", "").Trim()).ToList();
        }

        public void Dispose()
        {
            // The TERM signal goes through the kill command to the script's process, and that
            // process then gets up to 30 seconds to exit.
            Process.Start("kill", "-TERM " + server.Id).WaitForExit();
            server.WaitForExit(30000);
            client.Dispose();
        }
    }
}
