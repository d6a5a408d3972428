// Stand-in for the time server that OfflineBtcEarnings asks (http://www.time-server.example/time.php).
// Not the real service: a small HTTP server on loopback that answers every request with the
// current UTC time as "yyyy-MM-dd HH:mm:ss", a form Convert.ToDateTime reads. Start() hands back
// its address; point the host at it as the HTTP proxy (the http_proxy variable, or
// HttpClient.DefaultProxy = new WebProxy(TimeServer.Start())), and the URL in the code stays.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public static class TimeServer
{
    static TcpListener listener;

    /// <summary>Starts the server once (port 0: any free port) and returns "http://127.0.0.1:port/".</summary>
    public static string Start(int port = 0)
    {
        lock (typeof(TimeServer))
        {
            if (listener == null)
            {
                listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                Task.Run(Serve);
            }
            return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
        }
    }

    static async Task Serve()
    {
        while (true)
        {
            var client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => Answer(client));
        }
    }

    static void Answer(TcpClient client)
    {
        using (client)
        {
            var stream = client.GetStream();
            var buffer = new byte[4096];
            var request = new StringBuilder();
            int n;
            while (!request.ToString().Contains("\r\n\r\n") && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
                request.Append(Encoding.ASCII.GetString(buffer, 0, n));
            var body = Encoding.ASCII.GetBytes(DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            var head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
        }
    }
}
