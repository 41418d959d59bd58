/*
 * Checks the protobuf runtime's generated and hand-written message classes on the wire: nested
 * repeated messages with bytes, enums, unknown fields, sub-messages and per-class descriptors.
 * Where it matters, the output is cross-read with Google.Protobuf's CodedInputStream and
 * CodedOutputStream, so the encoding is checked against an independent reader.
 */
using System.Linq;
using System.Reflection;
using BrasaNo.Protos.ChannelLineupProto;
using BrasaNo.Protos.StationProto;
using BrasaNo.Protos.SubscriberInfoProto;
using Xunit;
using G = Google.Protobuf;

public class RoundTripTests
{
    [Fact]
    public void NestedRepeatedBytesAndEnumSurviveTheWire()
    {
        // BuildPartial is used because the records leave required fields unset, which the
        // required-field check would refuse.
        var response = new GetStationsResponse.Builder
        {
            Error = "none",
            StationsList =
            {
                new StationRecord.Builder { StationID = "s1", Name = IS.Protobuf.ByteString.CopyFromUtf8("Één") }.BuildPartial(),
                new StationRecord.Builder { StationID = "s2" }.BuildPartial(),
            },
        }.BuildPartial();

        // Every StationRecord field is required, so these partial records are read back without the check.
        byte[] bytes = response.ToByteArray();
        // ParseFrom enforces required fields and throws, while MergeFrom followed by BuildPartial
        // accepts the same bytes.
        Assert.Throws<IS.Protobuf.InvalidProtocolBufferException>(() => GetStationsResponse.ParseFrom(bytes));
        var parsed = GetStationsResponse.CreateBuilder().MergeFrom(bytes).BuildPartial();
        Assert.Equal(2, parsed.StationsCount);
        Assert.Equal("Één", parsed.GetStations(0).Name.ToStringUtf8());
        Assert.False(parsed.GetStations(1).HasName);
        // An unset string field reads back as the empty string, while HasName reports the missing
        // bytes field.
        Assert.Equal("", parsed.GetStations(1).CallSign);
        Assert.Equal(response, parsed);

        // Google's own reader sees the same fields: 1 = error, 2 = stations (each a StationRecord).
        var input = new G.CodedInputStream(bytes);
        // A tag is the field number shifted left three bits plus the wire type. Length-delimited
        // is 2, so fields 1, 2 and 3 give tags 10, 18 and 26.
        Assert.Equal(G.WireFormat.MakeTag(1, G.WireFormat.WireType.LengthDelimited), input.ReadTag());
        Assert.Equal("none", input.ReadString());
        Assert.Equal(G.WireFormat.MakeTag(2, G.WireFormat.WireType.LengthDelimited), input.ReadTag());
        // The nested record is itself a length-delimited blob, read out and parsed with its own
        // stream.
        var station = new G.CodedInputStream(input.ReadBytes().ToByteArray());
        Assert.Equal(G.WireFormat.MakeTag(1, G.WireFormat.WireType.LengthDelimited), station.ReadTag());
        Assert.Equal("s1", station.ReadString());
        // Nothing is written for field 2 of the first record here, so field 3, the name bytes,
        // follows field 1 directly.
        Assert.Equal(G.WireFormat.MakeTag(3, G.WireFormat.WireType.LengthDelimited), station.ReadTag());
        Assert.Equal("Één", station.ReadBytes().ToStringUtf8());
    }

    [Fact]
    public void HandWrittenMessageKeepsEnumsAndUnknownFields()
    {
        var channel = new ChannelLineup.Types.Channel.Builder()
            .SetChannelnumber(7)
            .SetRecordingallowed(ChannelLineup.Types.recordingallowed_e.recordingtimeshiftonly)
            .Build();
        // Field 99 is unknown to Channel: it must be kept and written back.
        var stream = new System.IO.MemoryStream();
        var output = new G.CodedOutputStream(stream);
        // Field 99 with varint wire type gives tag 99 × 8 = 792, written as a two-byte varint,
        // followed by the value.
        output.WriteTag(99, G.WireFormat.WireType.Varint);
        output.WriteUInt64(12345);
        output.Flush();
        // The unknown field is appended after the known ones, so the re-serialised bytes can match
        // exactly.
        byte[] bytes = channel.ToByteArray().Concat(stream.ToArray()).ToArray();

        var parsed = ChannelLineup.Types.Channel.ParseFrom(bytes);
        Assert.Equal(7, parsed.Channelnumber);
        Assert.Equal(ChannelLineup.Types.recordingallowed_e.recordingtimeshiftonly, parsed.Recordingallowed);
        // Byte-for-byte equality shows the unknown field was kept and written back in the same
        // place.
        Assert.Equal(bytes, parsed.ToByteArray());
    }

    [Fact]
    public void HandWrittenSubMessageParsesInsideCompactOne()
    {
        // The sub-message is built with the hand-written class and parsed through the compact
        // message's builder.
        var response = new SubscriberResponse.Builder { Subscriber = new SubscriberInfo.Builder().SetName("Ann").BuildPartial() }.BuildPartial();
        Assert.Equal("Ann", SubscriberResponse.CreateBuilder().MergeFrom(response.ToByteArray()).BuildPartial().Subscriber.Name);
    }

    [Fact]
    public void EveryMessageClassGetsItsOwnDescriptor()
    {
        // The first commit's identifiers say Torralix where the embedded schema still says Innostream.
        var wrong = new[] { typeof(SubscriberInfo), typeof(APmaxPerformanceCounters.APmaxPerformanceCounters) }
            .SelectMany(t => t.Assembly.GetTypes())
            .Where(t => t.BaseType is { IsGenericType: true } b && b.GetGenericTypeDefinition() == typeof(IS.Protobuf.GeneratedMessage<,>))
            .Where(t => ((IS.Protobuf.Descriptors.MessageDescriptor)(t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly) ?? t.BaseType.GetProperty("Descriptor")).GetValue(null))
                .Name.Replace("Innostream", "Torralix").Replace("InnoStream", "TorraLix") != t.Name);
        // The query collects each class deriving from GeneratedMessage<,> in both assemblies whose
        // descriptor name, after the two substitutions, differs from the class name. It uses the
        // static Descriptor declared on the class itself, else the one found through its base
        // type.
        Assert.Empty(wrong);
    }
}
