using System;
using Google.Protobuf;
using ProtoMessage;
using Xunit;

// The game socket's framing, through CommandManager as Service uses it: a request goes out as
// int32 body length | uint16 proto id | int64 role id | body; a reply comes in as
// int32 body length | uint16 proto id | body and reaches the handler the game registered for its id.
[Collection("game")]
public class PacketFramingTests
{
    private readonly GameRun mRun;

    public PacketFramingTests(GameRun run)
    {
        mRun = run;
    }

    [Fact]
    public void RequestIsFramedWithIdRoleAndBody()
    {
        Req_CS_HeartBeatCmd cmd = new Req_CS_HeartBeatCmd();
        (cmd.data as Req_CS_HeartBeat).Timestamp = 5000;
        BufferWriter writer = new BufferWriter();
        writer.Write(0);
        CommandManager.Serialize(writer, cmd);
        byte[] frame = writer.stream.ToArray();

        Assert.Equal(ProtocolKey.HEART_BEAT_CS, BitConverter.ToUInt16(frame, 4));
        Assert.Equal(PlayerSelf.Instance.RoleID, BitConverter.ToInt64(frame, 6));
        Req_CS_HeartBeat body = Req_CS_HeartBeat.Parser.ParseFrom(frame, 14, frame.Length - 14);
        Assert.Equal(5000, body.Timestamp);
    }

    [Fact]
    public void ReplyIsParsedAndHandedToItsHandler()
    {
        byte[] body = new Res_CS_HeartBeat { Time = 42 }.ToByteArray();
        byte[] frame = new byte[6 + body.Length];
        BitConverter.GetBytes(body.Length).CopyTo(frame, 0);
        BitConverter.GetBytes((ushort)Res_CS_HeartBeatCmd.protoID).CopyTo(frame, 4);
        body.CopyTo(frame, 6);
        mRun.ToMainScene();
        long serverTime = Utilities.ServerTime;

        int handled = CommandManager.Process(new BufferReader().Load(frame, 0, frame.Length));

        Assert.Equal(Res_CS_HeartBeatCmd.protoID, handled);
        Assert.Equal(42, Utilities.ServerTime);
        Utilities.ServerTime = serverTime;
    }
}
