/*
 * Runs a loopback HTTP server on a free port for the tests. Each request is answered from the
 * Files map by exact path: 200 with the stored bytes, or 404 with an empty body. The constructor
 * starts the serving loop in the background, and every request, found or not, adds one to
 * Requests.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

/// <summary>An HTTP server on 127.0.0.1 for the tests: serves the files it is given, 404 for the rest.</summary>
public sealed class LocalServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
    public int Requests;
    public string Url { get; }

    public LocalServer()
    {
        Url = $"http://127.0.0.1:{FreePort()}/";
        listener.Prefixes.Add(Url);
        listener.Start();
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            // After Dispose closes the listener, the pending wait throws, and returning here is
            // how the loop ends.
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            System.Threading.Interlocked.Increment(ref Requests);
            // Keys are matched against AbsolutePath, so they start with a slash, e.g. "/ok", and
            // any query string plays no part in the lookup.
            var found = Files.TryGetValue(context.Request.Url.AbsolutePath, out var body);
            context.Response.StatusCode = found ? 200 : 404;
            body ??= new byte[0];
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    /// <summary>A port on 127.0.0.1 that nothing listens on.</summary>
    public static int FreePort()
    {
        // Port 0 asks the OS for an unused port, which is read back from the bound endpoint and
        // released again when the probe stops.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public void Dispose() => listener.Close();
}
