/*
 * xUnit tests for the shared BrasaNo library. They cover a protobuf exchange through WebHelper
 * with a one-shot local HttpListener, CommandLink frames packed and read back under three
 * encryption types along with the rejection of corrupt input, JSON output with and without default
 * values, the boundary, join and split rules of TimeRange and TimeSlice, logging after the log is
 * built twice, and a timer stopped before it fires. The two tests that touch the log first point
 * BRASANO_DATA at the same folder under the temp path, because the client writes its log there.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Common.Utilities.CommandLink;
using RaltaTix.ManageBrasaNo;
using Xunit;

public class CommonTests
{
    [Fact]
    public async Task WebHelper_SendsProtobufAndReadsTheAnswer()
    {
        // The log the client writes goes to the data folder
        Environment.SetEnvironmentVariable("BRASANO_DATA", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "brasano-common-tests")).FullName);
        // Port 0 lets the system choose a free port; the TcpListener is stopped straight away so
        // that HttpListener can bind that same port on 127.0.0.1.
        var listenerPort = new TcpListener(IPAddress.Loopback, 0);
        listenerPort.Start();
        int port = ((IPEndPoint)listenerPort.LocalEndpoint).Port;
        listenerPort.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        // The server takes exactly one request. It checks the content type, reads ContentLength64
        // bytes of the body and answers with ChangesAfter raised by one, so the 41 sent below
        // comes back as 42.
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            Assert.Equal("application/x-protobuf", context.Request.ContentType);
            var request = CLProtoMessages.GetListOfRecordingsRequest.ParseFrom(new BinaryReader(context.Request.InputStream).ReadBytes((int)context.Request.ContentLength64));
            var answer = new CLProtoMessages.GetListOfRecordingsRequest.Builder { ChangesAfter = request.ChangesAfter + 1 }.Build().ToByteArray();
            await context.Response.OutputStream.WriteAsync(answer);
            context.Response.Close();
        });

        // No scheme: an IP host is sent over http
        var bytes = await WebHelper.SendProtoBuf($"127.0.0.1:{port}/cgi-bin/iptvbase_cgi",
            new CLProtoMessages.GetListOfRecordingsRequest.Builder { ChangesAfter = 41 }.Build().ToByteArray(), enableRetry: false);
        // Awaiting the server task after the call brings its Assert failures into this test;
        // otherwise an exception thrown inside Task.Run would go unseen.
        await server;

        Assert.Equal(42, CLProtoMessages.GetListOfRecordingsRequest.ParseFrom(bytes).ChangesAfter);
    }

    [Theory]
    [InlineData(CommandLink.EncryptionType.BlowfishECB)]
    [InlineData(CommandLink.EncryptionType.AES128_CBC)]
    [InlineData(CommandLink.EncryptionType.AES128_ECB)]
    public void CommandLink_StbFrameRoundTrip(CommandLink.EncryptionType encryptionType)
    {
        // Over two full 1276-byte blocks and a partial one
        var payload = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
        var stbData = CommandLink.CreateStbCommandLinkData(payload, 14, "192.0.2.10", "00:11:22:33:44:55", 3, 10);
        // The frame must be read with the same encryption type it was built with, which is why
        // each theory case builds a new CommandLinkData for both ends.
        var frame = new CommandLinkData(encryptionType).GetData(11, stbData, stbData.Length, true, true, stbData.Length);

        var received = new CommandLinkData(encryptionType);
        using var stream = new MemoryStream();
        // After ReceivedData has the whole frame in one call and FinishReceive has run, the stream
        // holds the data; it is rewound so parsing starts at the beginning.
        received.ReceivedData(frame.Length, frame, stream, 0);
        received.FinishReceive(stream, 0);
        stream.Position = 0;

        Assert.Equal(11u, received.messageType);
        // ParseStbCommandLinkData is given the same 3 that CreateStbCommandLinkData got; the next
        // test expects 2 to be refused with InvalidDataException.
        Assert.Equal(payload, CommandLink.ParseStbCommandLinkData(stream, 3));
    }

    [Fact]
    public void CommandLink_RejectsBadHeaderCrcAndTransportIndicator()
    {
        var data = new byte[] { 1, 2, 3 };
        var frame = new CommandLinkData(CommandLink.EncryptionType.BlowfishECB).GetData(11, data, data.Length, true, true, data.Length);
        // Flipping the low bit of byte 7 must make ReceivedData throw. Assert.Throws<Exception>
        // passes only for that exact type, not for a subclass.
        frame[7] ^= 1;
        Assert.Throws<Exception>(() => new CommandLinkData(CommandLink.EncryptionType.BlowfishECB).ReceivedData(frame.Length, frame, new MemoryStream(), 0));

        var stbData = CommandLink.CreateStbCommandLinkData(data, 14, "192.0.2.10", "00-11-22-33-44-55", 3, 10);
        Assert.Throws<InvalidDataException>(() => CommandLink.ParseStbCommandLinkData(new MemoryStream(stbData), 2));
    }

    [Fact]
    public void JsonParser_RoundTripsAndLeavesOutDefaultsWhenAsked()
    {
        var response = new JsonCgiResponse { Result = "true", DeviceCode = "1234" };

        // With Ignore, the null SubscriberID is left out; the default call writes it as null.
        // Reason is never set, so the expected "default constructor" is whatever JsonCgiResponse
        // holds once built.
        var json = response.ToJson(JSONParser.DefaultValueHandling.Ignore);
        var parsed = json.FromJson<JsonCgiResponse>();

        Assert.DoesNotContain("SubscriberID", json);
        Assert.Contains("\"SubscriberID\":null", response.ToJson());
        Assert.Equal(("true", "default constructor", "1234", null), (parsed.Result, parsed.Reason, parsed.DeviceCode, parsed.SubscriberID));
    }

    [Fact]
    public void TimeRange_ComparesByMinuteAndJoinsOverlaps()
    {
        var start = new DateTime(2024, 5, 1, 20, 0, 0);
        var range = new TimeRange(start, start.AddHours(1));

        // Seconds are cut: 20:59:59 is in, 19:59:59 and 21:00:59 are out
        Assert.True(range.IsInRange(start.AddHours(1).AddSeconds(-1)));
        Assert.False(range.IsInRange(start.AddSeconds(-1)));
        Assert.False(range.IsInRange(start.AddHours(1).AddSeconds(59)));
        // A range that starts an hour after this one ends does not join. One from 20:30 to 22:00
        // overlaps, so the range grows to 20:00–22:00 and Duration becomes two hours.
        Assert.False(range.Join(new TimeRange(start.AddHours(2), start.AddHours(3))));
        Assert.True(range.Join(new TimeRange(start.AddMinutes(30), start.AddHours(2))));
        Assert.Equal(TimeSpan.FromHours(2), range.Duration);

        // GreaterThan at the start and LessThanOrEqual at the end turn the bounds around: 20:00
        // itself is out and 21:00 is in.
        var inclusive = new TimeRange(start, start.AddHours(1), Compare.GreaterThan, Compare.LessThanOrEqual);
        Assert.False(inclusive.IsInRange(start));
        Assert.True(inclusive.IsInRange(start.AddHours(1)));
    }

    [Fact]
    public async Task Output_StillLogsAfterBuildLogRunsTwice()
    {
        Environment.SetEnvironmentVariable("BRASANO_DATA", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "brasano-common-tests")).FullName);
        // A relaunched activity builds the log again while it is open
        Output.BuildLog();
        Output.BuildLog();

        Assert.NotNull(await Output.GetLogString(false));
    }

    [Fact]
    public async Task ExecuteTimer_StoppedRightAfterStartDoesNotRun()
    {
        var ran = false;
        // The timer's interval is 100 ms and the test waits 400 ms, four intervals, giving any
        // tick that Stop failed to cancel time to set ran.
        var timer = new ExecuteTimer(TimeSpan.FromMilliseconds(100), () => ran = true);
        timer.Start();
        timer.Stop();

        await Task.Delay(400);
        Assert.False(ran);
    }

    [Fact]
    public void TimeSlice_ContainsAndSplitsAroundAGap()
    {
        var start = new DateTime(2024, 5, 1, 20, 0, 0);
        var slice = new TimeSlice(start, start.AddHours(2));

        // The start is inside the slice and the end is not, so 22:00 is outside 20:00–22:00.
        Assert.True(slice.Contains(start));
        Assert.False(slice.Contains(start.AddHours(2)));

        // Cutting 20:30–21:00 out of 20:00–22:00 leaves 20:00–20:30 before the gap and 21:00–22:00
        // after it.
        var (before, after) = slice.Split(start.AddMinutes(30), start.AddHours(1));
        Assert.Equal((start, start.AddMinutes(30)), (before.StartDate, before.EndDate));
        Assert.Equal((start.AddHours(1), start.AddHours(2)), (after.StartDate, after.EndDate));

        // The part before the gap would be only 30 seconds long, and the test expects Split to
        // give null for it while still returning the part after.
        var (none, rest) = slice.Split(start.AddSeconds(30), start.AddHours(1));
        Assert.Null(none);
        Assert.NotNull(rest);
    }
}
