/*
 * Stand-in for the maker's version-check server (CheckNewVersionAndroid), which cannot be reached
 * here. It answers every HTTP request on 127.0.0.1 with the newest version number it was started
 * with, the answer AdRequest.AfterRequestVersion parses. The game reaches it through a proxy
 * setting (http_proxy), so its own URL stays as it is.
 *   dotnet run --project stubs/VersionServer -- VERSION [PORT]      (port 8618 unless given)
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class VersionServer
{
    public static void Main(string[] args)
    {
        int port = args.Length > 1 ? int.Parse(args[1]) : 8618;
        Start(int.Parse(args[0]), port);
        Console.WriteLine("Answering version " + args[0] + " on http://127.0.0.1:" + port);
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>Answers on the port (0 picks a free one) until the listener is stopped.</summary>
    public static TcpListener Start(int version, int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        try
                        {
                            Answer(client.GetStream(), version);
                        }
                        catch (IOException)
                        {
                            // the client went away before the answer
                        }
                    }
            }
            catch (SocketException)
            {
                // the listener was stopped
            }
        }) { IsBackground = true }.Start();
        return listener;
    }

    static void Answer(NetworkStream stream, int version)
    {
        var reader = new StreamReader(stream, Encoding.ASCII);
        while (!string.IsNullOrEmpty(reader.ReadLine()))
        {
            // the request line and its headers
        }
        byte[] body = Encoding.ASCII.GetBytes(version.ToString());
        byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
        stream.Write(head, 0, head.Length);
        stream.Write(body, 0, body.Length);
    }
}
