/*
 * Removes an "FLLR" chunk from a WAV byte buffer and then corrects the RIFF size field.
 * StripWavFLLRHeader scans for the first "FLLR" or "data" four-byte marker; if "data" comes first,
 * there is nothing to strip and the buffer is returned as is. On "FLLR", RemoveBytesFromData cuts
 * from that marker up to the next "data" marker, and ChangeWavSizeField rewrites bytes 4 to 7 with
 * the new total length minus 8.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IS.CommandLink.Utilities
{
    public class FLLRStrip
    {
        public byte[] StripWavFLLRHeader(byte[] wavData)
        {
            if (wavData != null)
            {
                // The bound Length - 3 keeps each four-byte read in range, so buffers shorter than
                // four bytes are returned unchanged.
                for (int i = 0; i < wavData.Length - 3; i++)
                {
                    string result = System.Text.Encoding.UTF8.GetString(wavData, i, 4);

                    if (result.Equals("FLLR"))
                    {
                        wavData = RemoveBytesFromData(wavData, i);
                        // The size field occupies offsets 4 to 7, so it is only rewritten when the
                        // stripped buffer has at least eight bytes.
                        if (wavData.Length >= 8)
                        {
                            wavData = ChangeWavSizeField(wavData);
                        }
                        return wavData;
                    }
                    else if (result.Equals("data"))
                    {
                        return wavData;
                    }
                }
            }
            return wavData;
        }

        private byte[] RemoveBytesFromData(byte[] wavData, int start)
        {
            // locate data start marker
            int scanIndex = start;
            string dataResult = string.Empty;
            // scanIndex is incremented after each read, so it ends one past the start of "data",
            // which is why scanIndex - 1 is used below; if no "data" follows, the loop stops at
            // Length - 3 and only the last four bytes are kept.
            while (scanIndex < wavData.Length - 3 && !dataResult.Equals("data"))
            {
                dataResult = System.Text.Encoding.UTF8.GetString(wavData, scanIndex, 4);
                scanIndex++;
            }

            // Example: "FLLR" at 36 and "data" at 60 keeps bytes 0 to 35, then bytes from 60
            // onward, removing 24 bytes.
            List<byte> headers = new ArraySegment<byte>(wavData, 0, start).ToList();
            // start at the 'data' so that we don't lose the marker.
            var remaining = new ArraySegment<byte>(wavData, scanIndex - 1, wavData.Length - (scanIndex - 1));
            headers.AddRange(remaining);
            // Write the new byte Array

            return headers.ToArray();
        }

        /// <summary>
        /// Rewrites the RIFF size field at offset 4 so it matches the length of the stripped data.
        /// </summary>
        private byte[] ChangeWavSizeField(byte[] wavData)
        {
            // Example: a 1000-byte buffer gets 992 written at offset 4, in the byte order
            // BitConverter uses on the host.
            byte[] newSize = BitConverter.GetBytes(wavData.Length - 8);
            byte[] fixedwavData = new byte[wavData.Length];
            Array.Copy(wavData, fixedwavData, wavData.Length);
            Buffer.BlockCopy(newSize, 0, fixedwavData, 4, 4);
            return fixedwavData;
        }

    }
}
