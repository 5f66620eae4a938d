// Stand-ins for the game's portal and game server (not on this machine), on this machine only.
// The portal serves the server list at the portal URL of data/settings.json plus /serverlist.json,
// and the login answer at /login, from the sample answers in data/portal; the server list points
// at the game server. The game server accepts the zone's TCP connections and sends each packet
// back to its sender.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LitJson;

static class Program
{
    static void Main(string[] args)
    {
        string data = args.Length > 0 ? args[0] : "data";
        string list = File.ReadAllText(Path.Combine(data, "portal", "serverlist.json"));
        string login = File.ReadAllText(Path.Combine(data, "portal", "login.json"));
        string portal = (string)JsonMapper.ToObject(File.ReadAllText(Path.Combine(data, "settings.json")))["PortalURL"];
        JsonData zone = JsonMapper.ToObject(list)["servers"][0]["Zones"][0]["ZoneConnectIP"];

        var http = new HttpListener();
        http.Prefixes.Add(portal);
        http.Start();
        new Thread(() => ServePortal(http, list, login)) { IsBackground = true }.Start();
        Console.WriteLine("portal at " + portal);

        var server = new TcpListener(IPAddress.Parse((string)zone["ip"]), (int)zone["port"]);
        server.Start();
        Console.WriteLine("game server at " + server.LocalEndpoint);
        while (true)
        {
            TcpClient client = server.AcceptTcpClient();
            new Thread(() => Echo(client)) { IsBackground = true }.Start();
        }
    }

    static void ServePortal(HttpListener http, string list, string login)
    {
        while (true)
        {
            HttpListenerContext ctx = http.GetContext();
            string path = ctx.Request.Url.AbsolutePath;
            string body = path.EndsWith("/serverlist.json") ? list : path.EndsWith("/login") ? login : null;
            Console.WriteLine("portal: GET " + path);
            ctx.Response.StatusCode = body != null ? 200 : 404;
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body ?? "");
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    /// <summary>Reads whole packets (a 4-byte big-endian length that counts the 6-byte header) and writes each back.</summary>
    static void Echo(TcpClient client)
    {
        Console.WriteLine("game server: connection from " + client.Client.RemoteEndPoint);
        using (client)
        {
            NetworkStream s = client.GetStream();
            byte[] header = new byte[6];
            try
            {
                while (ReadAll(s, header, 0, 6))
                {
                    int length = header[0] << 24 | header[1] << 16 | header[2] << 8 | header[3];
                    if (length < 6) return;
                    byte[] packet = new byte[length];
                    Array.Copy(header, packet, 6);
                    if (!ReadAll(s, packet, 6, length - 6)) return;
                    s.Write(packet, 0, length);
                    Console.WriteLine("game server: echoed a packet of " + length + " bytes");
                }
            }
            catch (IOException) { }
        }
    }

    static bool ReadAll(NetworkStream s, byte[] buffer, int offset, int count)
    {
        while (count > 0)
        {
            int n = s.Read(buffer, offset, count);
            if (n == 0) return false;
            offset += n;
            count -= n;
        }
        return true;
    }
}
