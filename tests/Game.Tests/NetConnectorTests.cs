/*
 * Tests NetConnector on its own against a raw TcpClient peer, with a ChatHandler registered on the
 * ProtoCommandDispatcher and Lua globals recording what the connector reports. Frames are built by
 * hand: a 4-byte big-endian total length, a flag byte and a zero byte, then a 32-byte zero-padded
 * message name and the protobuf body, with name and body compressed together when flagged.
 * Received messages reach handlers when DispactchMessage runs, which Pump calls in a polling loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ProtoBuf;
using UnityEngine;
using XGameEngine;
using Xunit;

public class NetConnectorTests : IDisposable
{
    /// <summary>
    /// Handlers are looked up by message name; user_chat keeps its text, and ping_req records the
    /// word ping.
    /// </summary>
    class ChatHandler : CommandHandlerBase
    {
        public readonly List<string> Received = new List<string>();
        protected override void RegisterMessage()
        {
            Register("PBChat.user_chat", p => Received.Add(p.UnSerialize<PBChat.user_chat>().msg));
            Register("PBPing.ping_req", p => Received.Add("ping"));
        }
    }

    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    readonly LuaScriptMgr lua = new LuaScriptMgr();
    readonly ChatHandler handler = new ChatHandler();
    readonly NetConnector connector = new NetConnector(1024, 100);
    readonly List<SocketError> errors = new List<SocketError>();
    readonly List<SocketError> connects = new List<SocketError>();
    TcpClient peer;

    public NetConnectorTests()
    {
        UnityPlayer.Reset();
        Singleton<ProtoCommandDispatcher>.Create();
        Singleton<ProtoCommandDispatcher>.Instance.AddCommandHandle(handler);
        // The connector calls these Lua globals, so received lists each incoming message name and
        // sent holds the last sent one.
        lua.DoString("received = {} function OnNetMessage(name, body) received[#received + 1] = name end function OnSendCommand(name) sent = name end");
        connector.OnSocketError += (s, e) => errors.Add(e.SocketErrorCode);
        connector.OnConnect += (s, e) => connects.Add(e.SocketErrorCode);
        listener.Start();
    }

    public void Dispose()
    {
        connector.Close();
        if (peer != null) peer.Close();
        listener.Stop();
        Singleton<ProtoCommandDispatcher>.Instance.Terminate();
        lua.Destroy();
    }

    void Connect()
    {
        connector.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        peer = listener.AcceptTcpClient();
        // The peer is accepted on the test thread first, and the connect event is then awaited by
        // pumping.
        connector.WaitConnect(5000);
        Pump(() => connects.Count > 0);
    }

    void Pump(Func<bool> until)
    {
        // At most 500 rounds of 10 ms, about five seconds, before the assert fails.
        for (int i = 0; i < 500 && !until(); i++) { Thread.Sleep(10); connector.DispactchMessage(); }
        Assert.True(until());
    }

    /// <summary>
    /// For user_chat the name PBChat.user_chat takes 16 bytes plus 16 zeros; the length field
    /// counts the 6 header bytes too, so 40 bytes of content give 46.
    /// </summary>
    static byte[] Frame(object msg, byte flag)
    {
        var body = new MemoryStream();
        Serializer.NonGeneric.Serialize(body, msg);
        byte[] name = new byte[32];
        Encoding.UTF8.GetBytes(msg.GetType().ToString()).CopyTo(name, 0);
        byte[] content = new byte[32 + body.Length];
        name.CopyTo(content, 0);
        body.ToArray().CopyTo(content, 32);
        if (flag == 0x01) content = LZMAUtility.CompressToStream(content);
        var frame = new MemoryStream();
        frame.Write(BigEndianUIntHelper.ToBytes((uint)(6 + content.Length)), 0, 4);
        frame.WriteByte(flag);
        frame.WriteByte(0);
        frame.Write(content, 0, content.Length);
        return frame.ToArray();
    }

    object LuaGlobal(string expr)
    {
        return lua.DoString("return " + expr)[0];
    }

    [Fact]
    public void ConnectsAndSendsLargeCommandZlibCompressed()
    {
        Connect();
        Assert.Equal(new[] { SocketError.Success }, connects);
        Assert.True(connector.Connected);

        string text = new string('x', 100);
        connector.Send(new PBChat.user_chat { msg = text });
        connector.WaitSend(5000);
        var reader = new BinaryReader(peer.GetStream());
        byte[] header = reader.ReadBytes(6);
        // Flag 0x02 marks zlib compression of the name and body together.
        Assert.Equal(0x02, header[4]);
        byte[] compressed = reader.ReadBytes((int)BigEndianUIntHelper.ParseToUInt32(header, 0) - 6);
        var content = new MemoryStream();
        new ZLibStream(new MemoryStream(compressed), CompressionMode.Decompress).CopyTo(content);
        byte[] raw = content.ToArray();
        Assert.Equal("PBChat.user_chat", Encoding.UTF8.GetString(raw, 0, 32).TrimEnd('\0'));
        Assert.Equal(text, Serializer.Deserialize<PBChat.user_chat>(new MemoryStream(raw, 32, raw.Length - 32)).msg);
        Assert.Equal("PBChat.user_chat", LuaGlobal("sent"));
    }

    [Fact]
    public void SplitJoinedAndLzmaFramesAreEachDispatched()
    {
        Connect();
        byte[] first = Frame(new PBChat.user_chat { msg = "one" }, 0);
        byte[] second = Frame(new PBChat.user_chat { msg = "two" }, 0);
        byte[] third = Frame(new PBChat.user_chat { msg = "three" }, 0x01);
        NetworkStream s = peer.GetStream();
        // The first 10 bytes are the 6-byte header and 4 name bytes, too few for a message, so
        // nothing may be dispatched yet.
        s.Write(first, 0, 10);
        s.Flush();
        Thread.Sleep(100);
        connector.DispactchMessage();
        Assert.Empty(handler.Received);
        var rest = new MemoryStream();
        rest.Write(first, 10, first.Length - 10);
        rest.Write(second, 0, second.Length);
        rest.Write(third, 0, third.Length);
        s.Write(rest.ToArray(), 0, (int)rest.Length);
        Pump(() => handler.Received.Count == 3);
        Assert.Equal(new[] { "one", "two", "three" }, handler.Received);
        Assert.Equal(3.0, LuaGlobal("#received"));
        Assert.Equal("PBChat.user_chat", LuaGlobal("received[3]"));

        // A partial frame is left behind on the old connection; after reconnecting, the next whole
        // frame must still be read from its start.
        s.Write(first, 0, 10);
        Thread.Sleep(100);
        connector.Close();
        Connect();
        peer.GetStream().Write(second, 0, second.Length);
        Pump(() => handler.Received.Count == 4);
        Assert.Equal("two", handler.Received[3]);
    }

    [Fact]
    public void ShortLengthAndPeerCloseRaiseSocketErrors()
    {
        Connect();
        // A length field of 3 is below the 6-byte header, which the connector reports as
        // ProtocolNotSupported.
        peer.GetStream().Write(new byte[] { 0, 0, 0, 3, 0, 0 }, 0, 6);
        Pump(() => errors.Count == 1);
        Assert.Equal(SocketError.ProtocolNotSupported, errors[0]);

        peer.Close();
        Pump(() => errors.Count == 2);
        Assert.Equal(SocketError.Shutdown, errors[1]);
    }

    [Fact]
    public void SendingUnconnectedFailsButSendingToSelfDispatches()
    {
        connector.Send(new PBPing.ping_req());
        Pump(() => errors.Count == 1);
        Assert.Equal(SocketError.NotConnected, errors[0]);

        // With true the message goes to the connector's own dispatch, reaching both the handler
        // and Lua without a connection.
        connector.Send(new PBChat.user_chat { msg = "self" }, true);
        Pump(() => handler.Received.Count == 1);
        Assert.Equal("self", handler.Received[0]);
        Assert.Equal("PBChat.user_chat", LuaGlobal("received[1]"));

        connector.Send("PBGuildShip.guildship_donate_reward_req", new LuaStringBuffer(new byte[] { 8, 1 }), true);
        Pump(() => Equals(LuaGlobal("#received"), 2.0));
        // The name field holds 32 bytes, so the 12 bytes of PBGuildShip. plus 20 of the rest fill
        // it and the tail is cut off.
        Assert.Equal("PBGuildShip.guildship_donate_rew", LuaGlobal("received[2]"));
    }
}
