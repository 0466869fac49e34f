// Replacement for the time service that LoadScence asks (http://www.hko.gov.hk/cgi-bin/gts/time5a.pr?a=1),
// written from that caller; no run or test reaches the real host. A small HTTP server on 127.0.0.1
// that answers that path, asked directly or through it as the http_proxy, with "0=" and the current
// Unix time in milliseconds: 15 characters, of which LoadScence reads ten from index 2 as seconds.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class TimeServer : IDisposable
{
    const string TimePath = "/cgi-bin/gts/time5a.pr?a=1";
    readonly TcpListener listener;

    public int Port { get; }

    /// <summary>Starts listening; port 0 takes a free one.</summary>
    public TimeServer(int port = 0)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = listener.AcceptTcpClient();
            }
            catch (SocketException)
            {
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            ThreadPool.QueueUserWorkItem(_ => Answer(client));
        }
    }

    static void Answer(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        {
            try
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var request = (reader.ReadLine() ?? "").Split(' ');
                while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                var target = request.Length > 1 ? request[1] : "";
                if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase)) target = new Uri(target).PathAndQuery;
                var found = request[0] == "GET" && target == TimePath;
                var body = found ? "0=" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() : "not found";
                var reply = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: text/plain\r\nContent-Length: "
                    + body.Length + "\r\nConnection: close\r\n\r\n" + body;
                var bytes = Encoding.ASCII.GetBytes(reply);
                stream.Write(bytes, 0, bytes.Length);
            }
            catch (IOException)
            {
            }
        }
    }

    public void Dispose() => listener.Stop();
}
