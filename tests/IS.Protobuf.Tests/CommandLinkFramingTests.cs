/*
 * Checks that command-link frames built by CommandLinkRequest and by CommandLinkData read each
 * other, and that a damaged reply is refused. It also checks that CommandLinkWrapper falls through
 * its list of hosts when sends fail. Encryption is passed in as AES-CBC delegates over the
 * platform's Aes, and randomness as RandomNumberGenerator.GetBytes, so both framing sides use the
 * same cipher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using BrasaNo.Common.Utilities.CommandLink;
using IS.CommandLink;
using SubscriberService;
using SysConfigService;
using Xunit;

public class CommandLinkFramingTests
{
    /// <summary>
    /// Each call makes a fresh Aes with the given key; the IV is supplied at each Encrypt or
    /// Decrypt call.
    /// </summary>
    static Aes Cipher(byte[] key) { var aes = Aes.Create(); aes.Key = key; return aes; }
    /// <summary>
    /// PaddingMode.None means the framing code must hand over whole 16-byte AES blocks, read and
    /// written from the given offsets.
    /// </summary>
    static void Encrypt(byte[] key, byte[] iv, byte[] clear, int clearOffset, byte[] cipher, int cipherOffset) => Cipher(key).EncryptCbc(clear.AsSpan(clearOffset), iv, cipher.AsSpan(cipherOffset), PaddingMode.None);
    static void Decrypt(byte[] key, byte[] iv, byte[] cipher, int cipherOffset, byte[] clear, int clearOffset) => Cipher(key).DecryptCbc(cipher.AsSpan(cipherOffset), iv, clear.AsSpan(clearOffset), PaddingMode.None);

    [Fact]
    public void FramesOf007AndTheAppsCommandLinkDataReadEachOther()
    {
        // The byte cast wraps every 256, giving a repeating 0 to 255 pattern that is easy to
        // compare.
        byte[] message = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();   // two full blocks and a short one
        byte[] raw = new CommandLinkRequest(message, CommandLinkMessageType.SubscriberService, EncryptionType.AES128_CBC, Encrypt, RandomNumberGenerator.GetBytes).RawMessage;

        // 019's reader, as the head-end reads a request.
        var reader = new CommandLinkData();
        var received = new MemoryStream();
        reader.ReceivedData(raw.Length, raw, received, 0);
        reader.FinishReceive(received, 0);
        // Type 2 is the numeric message type the reader saw for the SubscriberService request.
        Assert.Equal(2u, reader.messageType);
        Assert.Equal(message, received.ToArray());

        // A reply framed by 019 reads back in 007; a damaged one is refused.
        byte[] reply = new CommandLinkData(CommandLink.EncryptionType.AES128_CBC).GetData(2, message, message.Length, true, true, message.Length);
        Assert.Equal(message, new CommandLinkResponse(reply, Decrypt).Message);
        // Flipping one bit 20 bytes before the end alters the framed data, which the response must
        // detect and refuse with InvalidDataException.
        reply[reply.Length - 20] ^= 1;
        Assert.Throws<InvalidDataException>(() => new CommandLinkResponse(reply, Decrypt));
    }

    [Fact]
    public void WrapperTriesEachUnitOfItsSavedSysConfigThenTheAddresses()
    {
        var hosts = new List<string>();
        // The sender delegate records each URL's host and answers null, so every attempt fails and
        // the wrapper moves to its next host. A fresh temporary folder keeps saved configuration
        // from other runs out.
        var wrapper = CommandLinkWrapper.CreateInstance(Encrypt, Decrypt, RandomNumberGenerator.GetBytes, (url, body, timeout) => { hosts.Add(new Uri(url).Host); return Task.FromResult<byte[]>(null); }, Directory.CreateTempSubdirectory().FullName);
        wrapper.Host = "general";
        wrapper.UpdateIOConfiguration(new[] { new ServiceInfo.Builder { Service = "tv", SystemId = "1", IpAddress = "service" }.Build() });
        var sysConfig = new pbSysConfigResponse.Builder { Status = pbSysConfigResponse.Types.Status.OK };
        sysConfig.DspAddressesList.Add(new[] { 1, 2 }.Select(unit => new pbSysConfigResponse.Types.DspAddress.Builder { Unit = unit, DSP = 1, Address = "unit" + unit }.Build()));
        wrapper.UpdateIOConfiguration(sysConfig.Build(), "tv");
        wrapper.LocalInit();   // reads the saved configuration back

        Assert.Null(wrapper.SendCommandLinkRequest(new byte[] { 8, 1 }, (uint)CommandLinkMessageType.SysConfigRequests, "tv").Result);
        // Both units are tried first, in either order (hence the sort), then the service's
        // address, and the general host last.
        Assert.Equal(new[] { "unit1", "unit2" }, hosts.Take(2).OrderBy(host => host));
        Assert.Equal(new[] { "service", "general" }, hosts.Skip(2));
        // Once every host has failed, the wrapper asks for a fresh sign-in.
        Assert.True(wrapper.ReSignInRequested);
    }
}
