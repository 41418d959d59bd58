/*
 * Copies a bounded slice of an input stream into an output stream, optionally after a 64-byte
 * header holding a version byte, a transaction id, the input's total length and the slice's start
 * position. Read empties the output and copies in pieces of at most 64 KiB. It then moves the
 * input position past exactly the payload bytes written, so repeated calls step through the input
 * slice by slice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace BrasaNo.Common.Utilities.CommandLink
{
    public class CommandLinkUpload
    {
        private const byte HEADER_VERSION_V1 = 0x01;
        private const int LENGTH_OF_RESERVED = 7;
        private const int LENGTH_OF_RESERVED_SPACE = 32;

        private const ulong TWO_GIGABYTES = 2147483648UL; // 2 * 2^30
        private const ulong MAX_TRANSFER = TWO_GIGABYTES - 65;

        private byte version;
        private byte[] reserved;
        private ulong transactionId;
        private byte[] reservedSpace;

        public CommandLinkUpload(ulong transactionId)
        {
            version = HEADER_VERSION_V1;
            reserved = new byte[LENGTH_OF_RESERVED];

            this.transactionId = transactionId;

            reservedSpace = new byte[LENGTH_OF_RESERVED_SPACE];
        }

        //Reads in 65536 blocks up to "count" using the input stream into the output stream
        public void Read(Stream output, Stream input, bool includeHeader, int count)
        {
            // The slice size is the smaller of what remains in input and count.
            int length = (int)Math.Min(input.Length - input.Position, count);
            long outPositionEnd = 0;

            output.Position = 0;
            output.SetLength(0);

            long startingPosition = input.Position;

            try
            {
                if (includeHeader)
                {
                    List<byte> outStreamInternals = new List<byte>();

                    // Header byte0-32
                    outStreamInternals.Add(version);
                    outStreamInternals.AddRange(reserved);
                    // After the version byte and 7 reserved bytes come three big-endian 64-bit
                    // values, then 32 reserved bytes, for 64 bytes in all.
                    outStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((long)transactionId)));
                    outStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((long)input.Length)));
                    outStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((long)input.Position)));
                    outStreamInternals.AddRange(reservedSpace);

                    output.Write(outStreamInternals.ToArray(), 0, outStreamInternals.Count());
                }

                // Where payload starts in output: 64 with a header, 0 without.
                outPositionEnd = output.Length;
                byte[] transferBuffer = new byte[Math.Min(length, 65536)];

                int read = 0;
                int totalRead = 0;
                while ((read = input.Read(transferBuffer, 0, Math.Min(transferBuffer.Length, (length - totalRead)))) > 0)
                {
                    output.Write(transferBuffer, 0, read);

                    // output.Length includes the header. Example: a 70000-byte slice with a header
                    // first reads 65536 (output 65600), then 4464 (output 70064), which ends the
                    // loop.
                    if (output.Length >= length)
                    {
                        break;
                    }
                    totalRead += read;
                }
            }
            catch (Exception e) //OOM exception can occur, and doesn't necessarily want to mess with the stream in that case
            {
                // An OutOfMemoryException is absorbed, but with a header only if some payload
                // already reached output; the partial copy then stands.
                if (e.GetType() != typeof(OutOfMemoryException))
                {
                    throw e;
                }

                if (includeHeader && (output.Length <= outPositionEnd))
                {
                    throw e;
                }
            }

            // Advances input by the payload bytes in output, e.g. 0 + 70064 - 64 = 70000 in the
            // example above; output is rewound to its start.
            input.Position = startingPosition + output.Length - outPositionEnd;
            output.Position = 0;
        }
    }
}
