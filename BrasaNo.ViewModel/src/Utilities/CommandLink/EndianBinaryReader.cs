/*
 * Decodes big-endian binary data from a byte array, a protobuf ByteString or a stream by
 * overriding BinaryReader's 16- and 32-bit integer reads and its string read. On a little-endian
 * host each integer read takes the raw bytes, reverses them and converts them. On a big-endian
 * host it defers to the base reader. Strings use a 32-bit big-endian byte count followed by UTF-8
 * bytes. Other reads, such as 64-bit or floating-point values, are inherited unchanged.
 */
using System;
using System.Text;
using System.IO;
using System.Linq;

using IS.Protobuf;

namespace BrasaNo.ViewModel.Utilities.CommandLink
{
    /// <summary>
    /// バイトオーダはビッグエンディアンであることを前提に、デコードを行います
    /// </summary>
    public class EndianBinaryReader : BinaryReader
    {
        /// <summary>
        /// Set from BitConverter.IsLittleEndian by each constructor that calls the base class, and
        /// fixed for the reader's lifetime.
        /// </summary>
        private readonly bool _IsLittleEndian;
        
        public EndianBinaryReader(byte[] bytes)
            :
            this(new MemoryStream(bytes))
        {
        }


        /// <summary>
        /// The ByteString is copied into a new array before being wrapped in a MemoryStream.
        /// </summary>
        public EndianBinaryReader(ByteString byteString)
            :
            this(new MemoryStream(byteString.ToByteArray()))
        {
        }


        public EndianBinaryReader(Stream input)
            :
            base(input)
        {
            this._IsLittleEndian = BitConverter.IsLittleEndian;
        }


        public EndianBinaryReader(Stream input, Encoding encoding)
            :
            base(input, encoding)
        {
            this._IsLittleEndian = BitConverter.IsLittleEndian;
        }


        public EndianBinaryReader(Stream input, Encoding encoding, bool leaveOpen)
            :
            base(input, encoding, leaveOpen)
        {
            this._IsLittleEndian = BitConverter.IsLittleEndian;
        }


        public override ushort ReadUInt16()
        {
            if (this._IsLittleEndian)
            {
                // Bytes 0x01 0x02 reverse to 0x02 0x01, which decodes as 0x0102 = 258. Near the
                // end of the stream ReadBytes can return fewer bytes, and BitConverter then
                // throws.
                byte[] dataBytes = this.ReadBytes(2);
                Array.Reverse(dataBytes);
                return BitConverter.ToUInt16(dataBytes, 0);
            }

            return base.ReadUInt16();
        }


        public override uint ReadUInt32()
        {
            if (this._IsLittleEndian)
            {
                // Bytes 00 00 01 00 reverse to 00 01 00 00, giving 256.
                byte[] dataBytes = this.ReadBytes(4);
                Array.Reverse(dataBytes);
                return BitConverter.ToUInt32(dataBytes, 0);
            }

            return base.ReadUInt32();
        }


        public override short ReadInt16()
        {
            if (this._IsLittleEndian)
            {
                // Bytes FF FE reverse to FE FF, giving -2.
                byte[] dataBytes = this.ReadBytes(2);
                Array.Reverse(dataBytes);
                return BitConverter.ToInt16(dataBytes, 0);
            }

            return base.ReadInt16();
        }


        public override int ReadInt32()
        {
            if (this._IsLittleEndian)
            {
                byte[] dataBytes = this.ReadBytes(4);
                Array.Reverse(dataBytes);
                return BitConverter.ToInt32(dataBytes, 0);
            }

            return base.ReadInt32();
        }


        public override string ReadString()
        {
            // The prefix counts bytes, not characters, because it is passed straight to ReadBytes.
            uint charsCount = this.ReadUInt32();
            string result = string.Empty;

            // A zero prefix returns an empty string without consuming more input.
            if (0 < charsCount)
            {
                result = Encoding.UTF8.GetString(this.ReadBytes((int)charsCount));
            }

            return result;
        }
    }
}
