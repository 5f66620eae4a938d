/*
 * Sets up each game test with a copy of the build output's data folder and an empty save folder in
 * temporary directories. The player finds them through the UNITY_STREAMING_ASSETS_PATH and
 * UNITY_PERSISTENT_DATA_PATH environment variables. Tests start the game, run Lua against it and
 * advance frames with Until, and Dispose removes all of it. LoopbackHttp supplies the HTTP portal
 * side.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// A fresh player with the game's data folder and save folder in temporary directories.
/// </summary>
public abstract class GameTestBase : IDisposable
{
    protected readonly string dataDir = Directory.CreateTempSubdirectory("data").FullName;
    protected readonly string saveDir = Directory.CreateTempSubdirectory("save").FullName;
    protected GameManager gm;

    protected GameTestBase()
    {
        UnityPlayer.Reset();
        // Copies keep their paths relative to the data folder, so subfolders such as portal come
        // across intact.
        foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data"), "*", SearchOption.AllDirectories))
        {
            string dest = Path.Combine(dataDir, Path.GetRelativePath(Path.Combine(AppContext.BaseDirectory, "data"), file));
            Directory.CreateDirectory(Path.GetDirectoryName(dest));
            File.Copy(file, dest);
        }
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", dataDir);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", saveDir);
        // Clears variables an earlier test may have set, so language and portal fall back to the
        // game's defaults.
        Environment.SetEnvironmentVariable("UNITY_SYSTEM_LANGUAGE", null);
        Environment.SetEnvironmentVariable("PORTAL_URL", null);
    }

    protected void StartGame()
    {
        gm = GameManager.Create();
    }

    protected object Lua(string chunk)
    {
        object[] r = gm.LuaMgr.DoString(chunk);
        // Only the chunk's first return value is kept, and a chunk that returns nothing gives
        // null.
        return r.Length > 0 ? r[0] : null;
    }

    /// <summary>Runs frames of frameTime game seconds until cond holds, for up to five real seconds.</summary>
    protected static void Until(Func<bool> cond, float frameTime = 0.02f)
    {
        // Up to 1000 frames with a 5 ms sleep each, which also lets network threads run; the final
        // assert fails the test if cond still does not hold.
        for (int i = 0; i < 1000 && !cond(); i++) { UnityPlayer.Frame(frameTime); Thread.Sleep(5); }
        Assert.True(cond());
    }

    public virtual void Dispose()
    {
        // Terminate clears the game's singletons before the player is reset for the next test.
        if (GameManager.Instance != null) GameManager.Instance.Terminate();
        UnityPlayer.Reset();
        Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", null);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", null);
        Directory.Delete(dataDir, true);
        Directory.Delete(saveDir, true);
    }
}

/// <summary>An HTTP server on loopback answering each path with what answer gives; null leaves the request hanging.</summary>
public sealed class LoopbackHttp : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    public readonly string Url;

    public LoopbackHttp(Func<string, Tuple<int, string>> answer)
    {
        // Binding port 0 finds a free port, and the probe is stopped so HttpListener can take that
        // port under the same URL.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        listener.Prefixes.Add(Url);
        listener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    HttpListenerContext ctx = listener.GetContext();
                    Tuple<int, string> a = answer(ctx.Request.Url.AbsolutePath);
                    // A null answer leaves the response unwritten, so the client waits for as long
                    // as it allows.
                    if (a == null) continue;
                    ctx.Response.StatusCode = a.Item1;
                    byte[] body = Encoding.UTF8.GetBytes(a.Item2);
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            }
            catch (Exception) { }
        }) { IsBackground = true }.Start();
    }

    /// <summary>
    /// Closing the listener makes GetContext throw, which ends the serving thread through its
    /// catch.
    /// </summary>
    public void Dispose() { listener.Close(); }
}
