/*
 * Converts values into the byte forms used to build messages. A bool becomes a single 0 or 1 byte,
 * and 32-bit integers become four bytes with the most significant byte first, whatever the
 * machine's byte order. Several enums are cast to their unsigned numeric values.
 */
using BrasaNo.Common.Utilities;
using System;

namespace BrasaNo.Common
{
    public static class CommandLinkExtensions
    {
        public static byte GetByte(this bool value)
        {
            return (value ? (byte)1 : (byte)0);
        }

        /// <summary>
        /// The output is big-endian on every platform; for example, 0x01020304 yields {0x01, 0x02,
        /// 0x03, 0x04}.
        /// </summary>
        public static byte[] GetBytes(this UInt32 value)
        {
            byte[] binVal = BitConverter.GetBytes(value);
            byte[] newVal = new byte[4];
            // BitConverter follows the host byte order, so on little-endian hosts the four bytes
            // are reversed to put the high byte first.
            if (BitConverter.IsLittleEndian)
            {
                newVal[0] = binVal[3];
                newVal[1] = binVal[2];
                newVal[2] = binVal[1];
                newVal[3] = binVal[0];
            }
            else
            {
                newVal[0] = binVal[0];
                newVal[1] = binVal[1];
                newVal[2] = binVal[2];
                newVal[3] = binVal[3];
            }
            return newVal;
        }

        public static byte[] GetBytes(this Int32 value)
        {
            byte[] binVal = BitConverter.GetBytes(value);
            byte[] newVal = new byte[4];
            if (BitConverter.IsLittleEndian)
            {
                newVal[0] = binVal[3];
                newVal[1] = binVal[2];
                newVal[2] = binVal[1];
                newVal[3] = binVal[0];
            }
            else
            {
                newVal[0] = binVal[0];
                newVal[1] = binVal[1];
                newVal[2] = binVal[2];
                newVal[3] = binVal[3];
            }
            return newVal;
        }

        /// <summary>
        /// In the default unchecked context the cast keeps the bit pattern, so -1 becomes
        /// 0xFFFFFFFF and gives FF FF FF FF, the same bytes the Int32 overload produces.
        /// </summary>
        public static byte[] GetUIntBytes(this Int32 value)
        {
            return ((UInt32)value).GetBytes();
        }


    }

    public static class CommandLink2Extensions
    {
        /// <summary>
        /// Each overload returns the enum's underlying number, so the value sent equals the enum's
        /// declared constant.
        /// </summary>
        public static uint ToUInt(this CommandLink2TransferType transferType)
        {
            return (uint)transferType;
        }

        public static uint ToUInt(this CommandLink2CommandType commandType)
        {
            return (uint)commandType;
        }

        public static uint ToUInt(this CLProtoMessages.MessageTypes messageType)
        {
            return (uint)messageType;
        }

        public static uint ToUInt(this CLProtoMessages.DeliveryType deliveryType)
        {
            return (uint)deliveryType;
        }
    }
}
