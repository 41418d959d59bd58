/*
 * Rebuilds a received CommandLink frame into its message. A copy of the frame is decrypted from
 * byte 16 on when it is marked AES-128-CBC. The header's version and CRC are then checked, and the
 * payload is gathered block by block, with each block checked against its own CRC. Any failed
 * check throws, so Message is set only for a fully checked frame.
 */
using System;
using System.IO;
using Common.CRC32;
using IS.CommandLink.Utilities;

namespace IS.CommandLink
{
    /// <summary>
    /// A CommandLink frame received, read back to its message (framing in CommandLinkRequest).
    /// </summary>
    public class CommandLinkResponse
    {
        public byte[] Message { get; private set; }

        public CommandLinkResponse(byte[] rawMessage, Decrypt_AES128_CBC decrypt)
        {
            var crc = new CRC32_MPEG2();
            var frame = (byte[])rawMessage.Clone();
            var encryptionType = (EncryptionType)CommandLinkRequest.Get(frame, 8);
            if (encryptionType == EncryptionType.AES128_CBC)
            {
                // Decryption reads from rawMessage and writes into the copy, so the caller's array
                // is not written to. The IV is taken from the frame before it is decrypted.
                decrypt(CommandLinkRequest.Key, CommandLinkRequest.Iv(frame), rawMessage, 16, frame, 16);
            }
            else if (encryptionType != EncryptionType.NONE)
            {
                throw new NotSupportedException("CommandLink encryption " + encryptionType);
            }
            if (CommandLinkRequest.Get(frame, 16) != CommandLinkRequest.HeaderVersion || crc.CalculateCRC32(frame, 0, CommandLinkRequest.HeaderLength) != 0)
            {
                throw new InvalidDataException("Bad CommandLink header");
            }
            var message = new MemoryStream();
            // With a length of DataSize + 5 there are two passes: DataSize bytes from the first
            // block, then 5 bytes from the block that starts BlockSize further on.
            for (int left = CommandLinkRequest.Get(frame, 20), at = CommandLinkRequest.HeaderLength; left > 0; left -= CommandLinkRequest.DataSize, at += CommandLinkRequest.BlockSize)
            {
                int count = Math.Min(left, CommandLinkRequest.DataSize);
                // CRC-32/MPEG-2 over data followed by its stored CRC comes to zero, so zero means
                // the block matches.
                if (crc.CalculateCRC32(frame, at, count + 4) != 0)
                {
                    throw new InvalidDataException("CRC Value of the Payload does not match");
                }
                message.Write(frame, at, count);
            }
            Message = message.ToArray();
        }
    }
}
