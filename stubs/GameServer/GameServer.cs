// Stand-in for the game's server (the real one is not rebuilt): a plain HTTP listener on
// 127.0.0.1 that records each request it receives (method, path and decoded query), prints it,
// and answers 200 "OK". Run by itself (Program.cs) or in-process by the tests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

public sealed class GameServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly List<string> requests = new List<string>();
    readonly TextWriter log;

    /// <summary>The address to give the game (BOWHUNTER_SERVER), e.g. http://127.0.0.1:8080</summary>
    public readonly string Address;

    /// <summary>Listens on 127.0.0.1 at that port (0: a free one).</summary>
    public GameServer(int port = 0, TextWriter log = null)
    {
        if (port == 0)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }
        this.log = log;
        Address = "http://127.0.0.1:" + port;
        listener.Prefixes.Add(Address + "/");
        listener.Start();
        Task.Run(Serve);
    }

    /// <summary>The requests received so far, e.g. "GET /admin/...?json={...}".</summary>
    public List<string> Requests { get { lock (requests) return new List<string>(requests); } }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }
            string line = context.Request.HttpMethod + " " + Uri.UnescapeDataString(context.Request.RawUrl);
            lock (requests)
            {
                requests.Add(line);
                log?.WriteLine(line);
                log?.Flush();
            }
            byte[] body = System.Text.Encoding.UTF8.GetBytes("OK");
            context.Response.StatusCode = 200;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    public void Dispose() => listener.Close();
}
