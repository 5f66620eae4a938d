/*
 * Checks contracts shared with outside code: Base64 round-trips non-ASCII text and throws
 * FormatException on other text, UTF8Code turns a lone surrogate into U+FFFD, and a shipup_ack
 * survives protobuf serialization field for field.
 */
using System.IO;
using System.Text;
using Common;
using PBShip;
using ProtoBuf;
using Xunit;

public class ContractTests
{
    [Fact]
    public void Base64RoundTripsNonAsciiAndRejectsOtherText()
    {
        string text = "舰队 ÄÖ ✓";
        Assert.Equal(text, Base64.DecodeBase64(Base64.EncodeBase64(text)));
        Assert.Throws<System.FormatException>(() => Base64.DecodeBase64("not base64!"));
    }

    [Fact]
    public void UTF8CodeReplacesLoneSurrogate()
    {
        Assert.Equal("a\uFFFDb", UTF8Code.UTF8String("a\uD800b"));
    }

    static T Reread<T>(byte[] bytes)
    {
        return Serializer.Deserialize<T>(new MemoryStream(bytes));
    }

    [Fact]
    public void AckIsReadBackByPeerAndEmptyAckIsSystemError()
    {
        var ack = new shipup_ack { ret = PBRetCode.ret_code.er_ok, cd = 30, uuid = 7 };
        var ms = new MemoryStream();
        Serializer.Serialize(ms, ack);
        shipup_ack read = Reread<shipup_ack>(ms.ToArray());
        Assert.Equal(PBRetCode.ret_code.er_ok, read.ret);
        Assert.Equal(30u, read.cd);
        Assert.Equal(7u, read.uuid);

        // Zero bytes carry no fields, so ret keeps its default, which the test requires to be
        // er_system: an empty ack never reads as success.
        Assert.Equal(PBRetCode.ret_code.er_system, Reread<shipup_ack>(new byte[0]).ret);
    }
}
