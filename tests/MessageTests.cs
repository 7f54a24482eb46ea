/*
 * Checks the message catalogue end to end: messages go to a sink that only collects their bytes,
 * each byte array is fed back through Input, and the Received handlers record what arrives. The
 * second test checks refusals: null payloads are not sent, and input with an unknown id, a payload
 * of the wrong type or no bytes at all gives false.
 */
using System.Collections.Generic;
using SDDL;
using SDDL.Kernel;
using SDDL.Protocol;
using Xunit;

public class MessageTests
{
    private class Sink : Output
    {
        public readonly List<byte[]> Sent = new List<byte[]>();
        public void Send(byte[] bytes) { Sent.Add(bytes); }
    }

    private class Messages : ClientMessages<Sink>
    {
        public Messages() : base(() => new Format(), format => { }) { }
    }

    [Fact]
    public void SentMessagesArriveEqual()
    {
        var messages = new Messages();
        var sink = new Sink();
        Property property = null;
        long enter = 0;
        string name = null;
        bool cancelled = false;
        messages.Property.Received += value => property = value;
        messages.EnterReq.Received += value => enter = value.Value;
        messages.NameRes.Received += value => name = value;
        messages.AlchemyCancelReq.Received += () => cancelled = true;

        Assert.True(messages.Property.Send(sink, new Property { Attack = 12, Lucky = -4 }));
        // Worked: -1L << 40 zigzags to 2^41 - 1, so a negative 64-bit id has to survive the varint
        // round trip.
        Assert.True(messages.EnterReq.Send(sink, new Long(-1L << 40)));
        Assert.True(messages.NameRes.Send(sink, "张三"));
        messages.AlchemyCancelReq.Send(sink);
        foreach (var bytes in sink.Sent)
            Assert.True(messages.Input(bytes));

        Assert.Equal((12, -4), (property.Attack, property.Lucky));
        Assert.Equal(-1L << 40, enter);
        Assert.Equal("张三", name);
        Assert.True(cancelled);
    }

    [Fact]
    public void RefusesWhatDoesNotBelong()
    {
        var messages = new Messages();
        var sink = new Sink();
        Assert.False(messages.NameRes.Send(sink, null));
        Assert.False(messages.SmeltRes.Send(sink, null));
        Assert.Empty(sink.Sent);

        // An unknown id, and a known id whose payload is of another type.
        var format = new Format();
        // Key 999 is written as varint 1000, then an Int tag and zigzag 2; Input fails at the
        // entry lookup.
        format.WriteValue(999, 1);
        Assert.False(messages.Input(format.ToArray()));
        format.Clear();
        format.WriteValue(12, 1);
        Assert.False(messages.Input(format.ToArray()));
        Assert.False(messages.Input(new byte[0]));
    }
}
