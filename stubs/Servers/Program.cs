// Stand-in for the suite's update server and licence server, which can't be had here. It answers
// on 127.0.0.1 at the given port, reached through http_proxy so that the programs keep their own
// addresses: a request whose address ends in "validate" is a licence check, which is always
// refused; any other request gets the file of the feeds folder named by the address's last part,
// or 404.
//     mono Servers.exe PORT FEEDS_FOLDER
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Servers
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var feeds = args[1];
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var requestLine = reader.ReadLine() ?? "";
                    var length = 0;
                    string header;
                    while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                    {
                        if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                            length = int.Parse(header.Substring(15).Trim());
                    }
                    reader.Read(new char[length], 0, length);
                    var parts = requestLine.Split(' ');
                    var name = parts.Length > 1 ? parts[1].Split('?')[0].TrimEnd('/') : "";
                    name = name.Substring(name.LastIndexOf('/') + 1);
                    var file = Path.Combine(feeds, name);
                    string status = "200 OK", body;
                    if (name == "validate")
                        body = "INVALID";
                    else if (name.Length > 0 && File.Exists(file))
                        body = File.ReadAllText(file);
                    else
                    {
                        status = "404 Not Found";
                        body = "";
                    }
                    Console.WriteLine("{0} -> {1}", requestLine, status);
                    var content = Encoding.UTF8.GetBytes(body);
                    var head = Encoding.ASCII.GetBytes(string.Format(
                        "HTTP/1.1 {0}\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n", status, content.Length));
                    stream.Write(head, 0, head.Length);
                    stream.Write(content, 0, content.Length);
                }
            }
        }
    }
}
