// Starts the site the README's way (start.sh) from a temporary copy of the built web root on a fresh
// database, and stops it by its process id. The copy holds one test-only page, CheckCodeValue.aspx,
// that prints Session["CheckCode"] so that the tests can read the login's check code.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

/// <summary>
/// Shared by every test class in the "site" collection, so one site process and one temporary web
/// root serve all of them.
/// </summary>
public sealed class SiteFixture : IDisposable
{
    public readonly string Root;
    public readonly string BaseUrl;
    private readonly Process site;

    public SiteFixture()
    {
        // Walks up parent directories from the test output folder until it reaches the one that
        // holds start.sh.
        string repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "start.sh")))
        {
            repo = Path.GetDirectoryName(repo);
        }
        Root = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(repo, "Site"), Root);
        // Removing the copied database makes each run start on a fresh one.
        File.Delete(Path.Combine(Root, "App_Data", "N25.db"));
        File.WriteAllText(Path.Combine(Root, "CheckCodeValue.aspx"), "<%@ Page Language=\"C#\" %><%= Session[\"CheckCode\"] %>");

        // Binding to port 0 lets the system choose a free port; the listener is stopped so the
        // site can bind that port itself.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        BaseUrl = "http://127.0.0.1:" + port + "/";

        ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(repo, "start.sh"));
        start.Environment["SITE_ROOT"] = Root;
        start.Environment["PORT"] = port.ToString();
        start.RedirectStandardOutput = true;
        start.RedirectStandardError = true;
        site = Process.Start(start);
        // The redirected output and error are read and discarded so the site's pipes never fill up
        // and block it.
        site.OutputDataReceived += (s, e) => { };
        site.ErrorDataReceived += (s, e) => { };
        site.BeginOutputReadLine();
        site.BeginErrorReadLine();

        using (HttpClient client = new HttpClient())
        {
            // Polls 120 times, 500 ms apart, giving the site about a minute to start.
            for (int i = 0; i < 120; i++)
            {
                try
                {
                    // While the site is still starting, the refused connection surfaces through
                    // Result as an AggregateException and is ignored.
                    if (client.GetAsync(BaseUrl + "Default.aspx").Result.StatusCode == HttpStatusCode.OK)
                    {
                        return;
                    }
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(500);
            }
        }
        throw new InvalidOperationException("the site did not start");
    }

    /// <summary>Runs a query on the site's database through the sqlite3 command and returns its output.</summary>
    public string Sql(string query)
    {
        // The database path and query go in as separate arguments, so the query needs no shell
        // quoting.
        ProcessStartInfo start = new ProcessStartInfo("sqlite3", new[] { Path.Combine(Root, "App_Data", "N25.db"), query });
        start.RedirectStandardOutput = true;
        using (Process sqlite = Process.Start(start))
        {
            // Output is read to the end before waiting, so a large result cannot fill the pipe and
            // stall sqlite3.
            string output = sqlite.StandardOutput.ReadToEnd();
            sqlite.WaitForExit();
            return output.Trim();
        }
    }

    public void Dispose()
    {
        // Sends SIGTERM to the bash process running start.sh and waits up to 20 seconds before
        // deleting the copy.
        using (Process kill = Process.Start("kill", "-TERM " + site.Id))
        {
            kill.WaitForExit();
        }
        site.WaitForExit(20000);
        Directory.Delete(Root, true);
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from))
        {
            // File.Copy does not overwrite, which holds here because the target is a new
            // directory.
            File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        }
        foreach (string dir in Directory.GetDirectories(from))
        {
            Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<SiteFixture>
{
}
