/*
 * Packs a payload into CommandLink frames and unpacks received frames back into a stream. On send,
 * GetData cuts the data into 1280-byte blocks of 1276 data bytes plus a big-endian CRC and pads
 * the last block to the cipher block size. ToByteArray then prepends a 32-byte header whose last
 * 16 bytes are encrypted together with the payload. On receive, ReceivedData is called as bytes
 * arrive: it parses and checks the header, decrypts aligned runs of payload and writes verified
 * blocks to a stream. FinishReceive then flushes the short final block and sets the stream length.
 * The receive flags are never reset, so an instance reads one header.
 */
using BrasaNo.Common.Utilities.Cryptography;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;

namespace BrasaNo.Common.Utilities.CommandLink
{
    public class CommandLinkData
    {
        private const uint HEADER_VERSION_V1 = 1;
        /// <summary>
        /// Every full payload block is this long, a multiple of both cipher block sizes (8 and 16),
        /// so only the final short block ever needs padding.
        /// </summary>
        private const uint PAYLOAD_BLOCK_SIZE = 1280;
        private const uint PAYLOAD_DATA_SIZE = 1276; //1280 - 4 byte CRC at the end
        private const uint ENCRYPTION_BLOCK_SIZE_BLOWFISH = 8;
        private const uint ENCRYPTION_BLOCK_SIZE_AES = 16;
        /// <summary>
        /// The whole V1 header: 16 plaintext bytes (length, command type, encryption type, IV)
        /// followed by 16 encrypted bytes (version, payload length, message type, CRC).
        /// </summary>
        private const uint HEADER_LENGTH_V1 = 32;
        private const uint ENCRYPTED_HEADER_LENGTH_V1 = 16;
        private const uint UNENCRYPTED_HEADER_LENGTH_V1 = 16;
        private const uint HEADER_PADDING_LENGTH_V1_BLOWFISH = 0; // Depends on block size for now...
        private const uint FULL_HEADER_LENGTH_V1_BLOWFISH = HEADER_LENGTH_V1;
        private const uint HEADER_PADDING_LENGTH_V1_AES = 0; // Depends on block size for now...
        private const uint FULL_HEADER_LENGTH_V1_AES = HEADER_LENGTH_V1;
        /// <summary>
        /// The fields below go on the wire in header order, each as a big-endian 32-bit int, and
        /// ReceivedData overwrites them from the incoming header.
        /// </summary>
        public uint headerLength;                   // uint32
        public uint commandType;                    // uint32
        public uint payloadLength;                  // uint32
        public uint headerVersion;                  // uint32
        /// <summary>
        /// Sent at offset 8. The code compares it with CommandLink.EncryptionType values and with
        /// 0x7FFFFFFF, which the send and receive paths treat as no encryption.
        /// </summary>
        public uint encryptionType;                 // uint32
        /// <summary>
        /// Four-byte seed sent in plaintext at offset 12. For AES128_CBC it is repeated four times
        /// to form the 16-byte IV in encryptionIvArray.
        /// </summary>
        public uint encryptionIV;
        public uint messageType;            // Encrypted from here

        /// <summary>
        /// On send, the CRC of header bytes 0 to 27. On receive, the CRC over all 32 header bytes,
        /// which must come out 0 for the header to pass.
        /// </summary>
        public uint headerCrc;                      // aka Hash uint32
        //If Encrypted... DATA...
        //       Padding to fit Alg Block Size...

        private bool sentEncrypted = true;

        /// <summary>
        /// Built from encryptionKey in both constructors and used only for the BlowfishECB type.
        /// </summary>
        private BlowfishECB ecbBlowfish;
        private byte[] encryptionKey;
        /// <summary>
        /// The 16-byte AES128_CBC IV. After each CBC decrypt the last ciphertext block is copied
        /// in, so decryption continues one chain across the header and successive payload calls.
        /// </summary>
        private byte[] encryptionIvArray;
        /// <summary>
        /// 8 for Blowfish and 16 for AES. GetData and GetCommandLinkLength pad the final payload
        /// block to a multiple of it.
        /// </summary>
        private uint encryptionBlockSize = 8; // Encryption algorithm block size in bytes

        // Receiving data
        public int blockSize;
        /// <summary>
        /// Set once the first 4 bytes, the header length, have been parsed.
        /// </summary>
        private bool readHeaderLength;
        /// <summary>
        /// Set once the header has been decrypted and verified; from then on every call goes
        /// straight to payload handling.
        /// </summary>
        private bool readHeader;

        private APmaxCRC crcCalc;
        /// <summary>
        /// Decrypted payload bytes not yet written out, including the short final block that
        /// FinishReceive later consumes.
        /// </summary>
        List<byte> payloadBuffer = new List<byte>();
        /// <summary>
        /// True while the header still sits at the front of readBuffer, so payload decoding starts
        /// at headerLength instead of 0.
        /// </summary>
        private bool headerInBuffer;

        /// <summary>
        /// Sets up BlowfishECB framing with a zero IV, an 8-byte cipher block and the V1 header
        /// length.
        /// </summary>
        public CommandLinkData()
        {
            // Placeholder key
            encryptionKey = new byte[]{ 0x00,0x00,0x00,0x00,
                                    0x00,0x00,0x00,0x00,
                                    0x00,0x00,0x00,0x00,
                                    0x00,0x00,0x00,0x00};

            // These are the default vals
            encryptionType = 2; //Blowfish Encryption
            encryptionIvArray = new byte[16];
            encryptionIV = 0;
            headerLength = HEADER_LENGTH_V1;
            commandType = 1;
            payloadLength = 0;
            headerCrc = 0;
            headerVersion = HEADER_VERSION_V1;

            ecbBlowfish = new BlowfishECB(encryptionKey, 0, encryptionKey.Length);
            crcCalc = new APmaxCRC();
            encryptionBlockSize = ENCRYPTION_BLOCK_SIZE_BLOWFISH;
        }

        /// <summary>
        /// Sets up framing for the given type. The header length is 32 bytes in both branches, only
        /// AES128_CBC gets a random IV, and only the two AES types raise the cipher block size to
        /// 16.
        /// </summary>
        public CommandLinkData(CommandLink.EncryptionType encryptionType)
        {
            // Currently the Header length depends on the block sixe of the encryption type

            if (encryptionType == CommandLink.EncryptionType.AES128_CBC ||
                encryptionType == CommandLink.EncryptionType.AES128_ECB ||
                encryptionType == CommandLink.EncryptionType.None)
            {
                headerLength = HEADER_LENGTH_V1;
            }
            else
            {
                // Backwards compatibility to Blowfish
                headerLength = HEADER_LENGTH_V1;
            }

            commandType = 1;
            payloadLength = 0;
            headerCrc = 0;
            headerVersion = HEADER_VERSION_V1;
            this.encryptionType = (uint)encryptionType;
            encryptionIvArray = new byte[16];

            if (encryptionType == CommandLink.EncryptionType.AES128_CBC)
            {
                // The random 4-byte seed becomes encryptionIV, which travels in the header so the
                // receiver can rebuild the same 16-byte IV.
                byte[] ivSeed = new byte[4];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(ivSeed);
                }
                encryptionIV = BitConverter.ToUInt32(ivSeed, 0);

                // encryptionIV widens to long, so HostToNetworkOrder yields 8 bytes whose last
                // four hold the IV in big-endian order; those four are copied into each quarter of
                // the IV array.
                Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(encryptionIV)), 4, encryptionIvArray, 0, 4);
                Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(encryptionIV)), 4, encryptionIvArray, 4, 4);
                Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(encryptionIV)), 4, encryptionIvArray, 8, 4);
                Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(encryptionIV)), 4, encryptionIvArray, 12, 4);
            }
            else
            {
                encryptionIvArray = new byte[16];
                encryptionIV = 0;
            }

            // Placeholder key
            encryptionKey = new byte[]{ 0x00,0x00,0x00,0x00,
                                    0x00,0x00,0x00,0x00,
                                    0x00,0x00,0x00,0x00,
                                    0x00,0x00,0x00,0x00};

            ecbBlowfish = new BlowfishECB(encryptionKey, 0, encryptionKey.Length);
            crcCalc = new APmaxCRC();

            // Stays 8 for Blowfish and None; the AES check below raises it to 16.
            encryptionBlockSize = ENCRYPTION_BLOCK_SIZE_BLOWFISH;

            // If we have a block cipher encryption type and we change the block size
            if ((this.encryptionType == (uint)CommandLink.EncryptionType.AES128_ECB) ||
                (this.encryptionType == (uint)CommandLink.EncryptionType.AES128_CBC))
            {
                encryptionBlockSize = ENCRYPTION_BLOCK_SIZE_AES;
            }
        }

        /// <summary>
        /// Builds the wire bytes. With includeHeader, the 16 plaintext header bytes come first,
        /// then the 16-byte header tail and the payload encrypted as one buffer, so with AES128_CBC
        /// the payload chains from the header's last ciphertext block. Without a header only the
        /// payload is encrypted and returned. GetData has already padded the payload to a multiple
        /// of the cipher block size.
        /// </summary>
        private byte[] ToByteArray(bool includeHeader, byte[] payload)
        {
            List<byte> outStreamInternals = new List<byte>();
            List<byte> headerStreamInternals = new List<byte>();

            byte[] encryptedData;

            //Now Include the Header...
            if (includeHeader)
            {
                // Header byte0-16 Not encrypted
                outStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)headerLength)));
                outStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)commandType)));

                // If we actually should encrypt the header
                if (this.encryptionType != 0x7FFFFFFF)
                {
                    //Encyption type is the original value
                    outStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)encryptionType)));
                    sentEncrypted = true;
                }
                else
                {
                    //Send plaintext encryption type = BlowfishECB
                    outStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)CommandLink.EncryptionType.BlowfishECB)));
                    // The header announces BlowfishECB while the body below goes out as plaintext.
                    // ReceivedData on this instance reads this flag and treats incoming data as
                    // unencrypted.
                    sentEncrypted = false;
                }

                // May not need Endian, but YOLO
                outStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)encryptionIV)));
                // Header bytes 16-32 Encrypted

                headerStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)headerVersion)));
                // Encrypted tail: version at offset 16, payload length at 20 (the full transfer
                // length set in GetData), message type at 24.
                headerStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)payloadLength)));
                //Message Type - main command info
                headerStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)messageType)));

                // Now we need to calculate the CRC of the header minus the last 4 bytes and stick it onto the end of the header
                uint lastFourBytes = 4;

                // Joins the plaintext and tail parts in wire order so the CRC covers bytes 0 to
                // 27, everything before the CRC field itself.
                List<byte> headerPlease = new List<byte>();
                headerPlease.AddRange(outStreamInternals.ToArray());
                headerPlease.AddRange(headerStreamInternals.ToArray());

                headerCrc = crcCalc.CalculateCRC32(headerPlease.ToArray(), 0, HEADER_LENGTH_V1 - lastFourBytes);

                // The CRC lands at offset 28 and completes the 32-byte header.
                headerStreamInternals.AddRange(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)headerCrc)));

                // With all four tail fields present the header is already 32 bytes, so each of
                // these loops adds nothing; they pad only if the header were shorter than
                // HEADER_LENGTH_V1.
                switch (encryptionType)
                {
                    // Check that the header fills the entire block of the encryption type...
                    case (uint)CommandLink.EncryptionType.BlowfishECB:
                        while (outStreamInternals.Count + headerStreamInternals.Count < HEADER_LENGTH_V1)
                        {
                            headerStreamInternals.Add(0x00);
                        }
                        break;

                    case (uint)CommandLink.EncryptionType.AES128_ECB:
                    case (uint)CommandLink.EncryptionType.AES128_CBC:
                        while (outStreamInternals.Count + headerStreamInternals.Count < HEADER_LENGTH_V1)
                        {
                            headerStreamInternals.Add(0x00);
                        }
                        break;

                    default:
                        while (outStreamInternals.Count + headerStreamInternals.Count < HEADER_LENGTH_V1)
                        {
                            headerStreamInternals.Add(0x00);
                        }
                        break;
                }
            }

            // The payload follows the header tail so both go through a single cipher call.
            headerStreamInternals.AddRange(payload);

            // Pre-sized for the Blowfish case, which encrypts into a supplied array of the input's
            // length.
            encryptedData = new byte[headerStreamInternals.Count];

            switch (encryptionType)
            {
                // 0x7FFFFFFF sends the header tail and payload as plaintext.
                case 0x7FFFFFFF:
                    // Don't encrypt...
                    encryptedData = headerStreamInternals.ToArray();
                    break;

                case (uint)CommandLink.EncryptionType.AES128_ECB:
                    encryptedData = Aes128.encryptStringToBytes_AES_ECB(headerStreamInternals.ToArray(), encryptionKey);
                    break;

                case (uint)CommandLink.EncryptionType.AES128_CBC:
                    encryptedData = Aes128.encryptStringToBytes_AES_CBC(headerStreamInternals.ToArray(), encryptionKey, encryptionIvArray);
                    break;

                case (uint)CommandLink.EncryptionType.BlowfishECB:
                    ecbBlowfish.Encrypt(headerStreamInternals.ToArray(), 0, encryptedData, 0, headerStreamInternals.Count);
                    break;
            }

            // Final frame: plaintext header bytes, then the encrypted or plain body.
            outStreamInternals.AddRange(encryptedData);

            return outStreamInternals.ToArray();
        }

        /// <summary>
        /// Packetizes one chunk. The first inDataLength bytes of inData are cut into 1276-byte
        /// pieces, each followed by its big-endian CRC to fill 1280 bytes. The short remainder gets
        /// its CRC right after it, plus zero padding so that remainder plus CRC is a multiple of
        /// encryptionBlockSize. Example with Blowfish and 3000 bytes: 2 full blocks make 2560 bytes
        /// and the remainder is 448. Since 452 % 8 = 4, it gets 4 padding bytes, for 2560 + 456 =
        /// 3016. With AES, 452 % 16 = 4 gives 12 padding bytes and 3024.
        /// </summary>
        public byte[] GetData(uint messageType, byte[] inData, int inDataLength, bool includeHeader, bool fullData, long fullDataLength)
        {
            uint length = (uint)inDataLength;

            // Header fields are set only when a header is sent. fullDataLength is the length of
            // the whole transfer, which the receiver uses to bound its output, while inDataLength
            // covers only this chunk.
            if (includeHeader)
            {
                this.messageType = messageType;
                payloadLength = (uint)fullDataLength;
            }

            long padding = (length % PAYLOAD_DATA_SIZE);
            long blocksOfMaxSize = length / PAYLOAD_DATA_SIZE;
            long dataPayloadLength = (blocksOfMaxSize * PAYLOAD_BLOCK_SIZE);

            long extraPadding = 0;
            if (padding != 0)
            {
                // Pads the inData so that a whole number of encryptionBlocks and a CRC worth of 0s are included
                extraPadding = (padding + 4) % encryptionBlockSize;
                if (extraPadding != 0)
                {
                    extraPadding = encryptionBlockSize - extraPadding;
                }
                dataPayloadLength += (padding + 4 + extraPadding);
            }
            // A new byte array is zero-filled, which supplies the padding bytes after the last
            // CRC.
            byte[] data = new byte[dataPayloadLength];
            uint index;


            // Packetize the payload
            for (index = 0; index < blocksOfMaxSize; index++)
            {
                // Each full block's CRC covers only its 1276 data bytes.
                uint crcData = crcCalc.CalculateCRC32(inData, index * PAYLOAD_DATA_SIZE, PAYLOAD_DATA_SIZE);
                Array.Copy(inData, index * PAYLOAD_DATA_SIZE, data, index * PAYLOAD_BLOCK_SIZE, PAYLOAD_DATA_SIZE);
                Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)crcData)), 0, data, (index * PAYLOAD_BLOCK_SIZE) + PAYLOAD_DATA_SIZE, 4);
            }

            // index has stopped at blocksOfMaxSize, so the remainder goes right after the last
            // full block, with its CRC directly after its data rather than at the end of the
            // padded block.
            if (padding > 0)
            {
                uint crcData = crcCalc.CalculateCRC32(inData, index * PAYLOAD_DATA_SIZE, (uint)padding);
                Array.Copy(inData, index * PAYLOAD_DATA_SIZE, data, index * PAYLOAD_BLOCK_SIZE, padding);
                Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)crcData)), 0, data, ((index * PAYLOAD_BLOCK_SIZE) + padding), 4);
            }

            return ToByteArray(includeHeader, data);
        }


        /// <summary>
        /// Convert the readBuffer into the rest of the commandLinkData structure
        /// </summary>
        /// <param name="bytesRead">The amount of bytes read</param>
        /// <param name="readBuffer">The buffer of read data</param>
        /// <param name="outStream">The output stream to send the payload to.</param>
        /// <returns>
        /// -1: indicates a failure
        /// 0: Indicates a success and that we are finished
        /// positive value: Indicates a success and the value is the amount we need to read for the payload</returns>
        public int ReceivedData(int bytesRead, byte[] readBuffer, Stream outStream, long startingOutStreamPosition)
        {
            // blockSize counts bytes received since the last decrypt and indexes readBuffer from
            // 0, so bytes not yet consumed must stay at the front of readBuffer between calls. The
            // value returned is this count. It is 0 after a run was consumed or when the header
            // shows no payload; otherwise it is the bytes still waiting to align.
            blockSize += bytesRead;
            // The header length is the first big-endian int; anything under 32 cannot hold a V1
            // header and is rejected with -1.
            if (!readHeaderLength && blockSize >= 4)
            {
                headerLength = (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(readBuffer, 0));
                readHeaderLength = true;
                if (headerLength < HEADER_LENGTH_V1)
                {
                    return -1;
                }
            }
            // Waits until headerLength bytes are in readBuffer. The whole tail after byte 16 is
            // decrypted, but only the first 32 bytes are CRC-checked.
            if (readHeaderLength && !readHeader && blockSize >= headerLength)
            {
                commandType = (uint)IPAddress.NetworkToHostOrder((int)BitConverter.ToUInt32(readBuffer, 4));
                encryptionType = (uint)IPAddress.NetworkToHostOrder((int)BitConverter.ToUInt32(readBuffer, 8));

                // Do the magic to make it work...
                if (!sentEncrypted)
                {
                    // The wire value is BlowfishECB in that case, so it is overridden from the
                    // flag ToByteArray set on this instance.
                    encryptionType = 0x7FFFFFFF;
                }

                // Bytes 12 to 15 are plaintext, so the IV is known before the tail is decrypted.
                encryptionIV = (uint)IPAddress.NetworkToHostOrder((int)BitConverter.ToUInt32(readBuffer, 12));
                if ((encryptionType == (uint)CommandLink.EncryptionType.AES128_ECB) ||
                    (encryptionType == (uint)CommandLink.EncryptionType.AES128_CBC))
                {
                    encryptionBlockSize = ENCRYPTION_BLOCK_SIZE_AES;
                }

                if (encryptionType == (uint)CommandLink.EncryptionType.AES128_CBC)
                {
                    Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(encryptionIV)), 4, encryptionIvArray, 0, 4);
                    Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(encryptionIV)), 4, encryptionIvArray, 4, 4);
                    Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(encryptionIV)), 4, encryptionIvArray, 8, 4);
                    Array.Copy(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(encryptionIV)), 4, encryptionIvArray, 12, 4);
                }

                // Everything after the first 16 bytes is the encrypted tail. It is decrypted back
                // into readBuffer at offset 16 so the fields can be read in place.
                byte[] encryptedHeader = new byte[(int)headerLength - 16];
                byte[] decryptedHeader = new byte[(int)headerLength - 16];

                Array.Copy(readBuffer, 16, encryptedHeader, 0, encryptedHeader.Length);

                switch (encryptionType)
                {
                    default:
                    case 0x7FFFFFFF:
                        // Not encrypted, so just move on...
                        break;

                    case (uint)CommandLink.EncryptionType.AES128_ECB:
                        decryptedHeader = Aes128.decryptStringFromBytes_AES_ECB(encryptedHeader, encryptionKey);
                        Array.Copy(decryptedHeader, 0, readBuffer, 16, decryptedHeader.Length);
                        break;

                    case (uint)CommandLink.EncryptionType.AES128_CBC:
                        decryptedHeader = Aes128.decryptStringFromBytes_AES_CBC(encryptedHeader, encryptionKey, encryptionIvArray);
                        Array.Copy(decryptedHeader, 0, readBuffer, 16, decryptedHeader.Length);
                        // The header's last ciphertext block becomes the IV for the payload,
                        // continuing the single CBC stream the sender produced.
                        Array.Copy(encryptedHeader, encryptedHeader.Length - encryptionBlockSize, encryptionIvArray, 0, encryptionBlockSize);
                        break;

                    case (uint)CommandLink.EncryptionType.BlowfishECB:
                        ecbBlowfish.Decrypt(encryptedHeader, 0, readBuffer, 16, encryptedHeader.Length);
                        break;
                }

                // Read only after decryption, since offset 16 lies in the encrypted tail. The CRC
                // taken next spans all 32 bytes, including the stored CRC, and must come out 0.
                headerVersion = (uint)IPAddress.NetworkToHostOrder((int)BitConverter.ToUInt32(readBuffer, 16));


                // Assert that this is the right headerVersion
                if (headerVersion == HEADER_VERSION_V1)
                {
                    // Calculate and check the hash
                    headerCrc = crcCalc.CalculateCRC32(readBuffer, 0, HEADER_LENGTH_V1);
                }
                else
                {
                    // Any version other than V1 throws instead of returning -1, as does a CRC
                    // mismatch just below.
                    throw new Exception("Unknown Header Version");
                }

                // Was there a match?
                if (headerCrc != 0)
                {
                    // No, there was not...
                    throw new Exception("CRC Value of the Header does not match");
                }

                // The full transfer length in data bytes, excluding CRCs and padding; it bounds
                // the block loop below and the length FinishReceive sets.
                payloadLength = (uint)IPAddress.NetworkToHostOrder((int)BitConverter.ToUInt32(readBuffer, 20));

                // this should be encrypted
                messageType = (uint)IPAddress.NetworkToHostOrder((int)BitConverter.ToUInt32(readBuffer, 24));

                readHeader = true;
                // Payload decoding skips the header while this is true; it is cleared once the
                // first payload run is consumed.
                headerInBuffer = true;

                // If there's no payload, we can stop here...
                if (payloadLength == 0)
                {
                    return 0;
                }
            }
            // Payload is decoded only in runs whose length is a multiple of the cipher block. An
            // unaligned run stays in readBuffer, and blockSize keeps growing until a later call
            // aligns it.
            if (readHeader)
            {
                // Either read through the bytes in the buffer and/or those that we just received
                int offset = headerInBuffer ? (int)headerLength : 0;
                // Example: with a 32-byte header and 72 bytes received, read is 40. Blowfish
                // accepts this (40 % 8 = 0), but AES does not (40 % 16 = 8) and waits for more
                // data.
                int read = blockSize - offset;

                // Decrypt the data that we just read and stick it on the payload
                byte[] decrypted = null;

                // When encrypting char-by-char we need blocksize beyond the end of datastream... leftover handled in FinishReceive here...

                switch (encryptionType)
                {
                    case (uint)CommandLink.EncryptionType.AES128_ECB:
                    case (uint)CommandLink.EncryptionType.AES128_CBC:
                        // Data must align 
                        if (read % ENCRYPTION_BLOCK_SIZE_AES == 0)
                        {
                            decrypted = new byte[read];
                            if (encryptionType == (uint)CommandLink.EncryptionType.AES128_ECB)
                            {
                                decrypted = Aes128.decryptStringFromBytes_AES_ECB(readBuffer, offset, read, encryptionKey);
                            }
                            else if (encryptionType == (uint)CommandLink.EncryptionType.AES128_CBC)
                            {
                                decrypted = Aes128.decryptStringFromBytes_AES_CBC(readBuffer, offset, read, encryptionKey, encryptionIvArray);
                                // Keeps the CBC chain going: the next run is decrypted with this
                                // run's last ciphertext block as its IV.
                                Array.Copy(readBuffer, offset + read - encryptionBlockSize, encryptionIvArray, 0, encryptionBlockSize);
                            }
                            // Resetting blockSize marks the run consumed, so the next call's bytes
                            // are expected from readBuffer index 0.
                            blockSize = 0;
                            headerInBuffer = false;
                        }
                        break;

                    case (uint)CommandLink.EncryptionType.BlowfishECB:
                        // Data must align 
                        if (read % ENCRYPTION_BLOCK_SIZE_BLOWFISH == 0)
                        {
                            decrypted = new byte[read];
                            ecbBlowfish.Decrypt(readBuffer, offset, decrypted, 0, read);
                            blockSize = 0;
                            headerInBuffer = false;
                        }
                        break;

                    case 0x7FFFFFFF:
                        // No Encryption
                        decrypted = new byte[read];
                        Array.Copy(readBuffer, offset, decrypted, 0, read);
                        blockSize = 0;
                        headerInBuffer = false;
                        break;
                }

                // if we actually decrypted something...
                if (decrypted != null)
                {
                    payloadBuffer.AddRange(decrypted);
                }

                // Writes full 1280-byte blocks while another 1276 data bytes still fit within
                // payloadLength, so the final short block and its padding stay buffered for
                // FinishReceive. Example: for payloadLength 3000, two blocks (2552 bytes) are
                // written, then 2552 + 1276 > 3000 stops the loop.
                while (payloadBuffer.Count >= PAYLOAD_BLOCK_SIZE &&
                    (outStream.Length - startingOutStreamPosition + PAYLOAD_DATA_SIZE <= payloadLength))
                {
                    byte[] currentPayload = new byte[PAYLOAD_BLOCK_SIZE];
                    Array.Copy(payloadBuffer.ToArray(), 0, currentPayload, 0, PAYLOAD_BLOCK_SIZE);
                    uint crc;
                    // A CRC taken over the data plus its stored CRC must be 0; a mismatch throws
                    // instead of returning -1.
                    if ((crc = crcCalc.CalculateCRC32(currentPayload, 0, PAYLOAD_BLOCK_SIZE)) != 0)
                    {
                        throw new Exception("CRC Value of the Payload does not match");
                    }
                    // Only the 1276 data bytes are written; the CRC is dropped.
                    outStream.Write(currentPayload, 0, (int)PAYLOAD_DATA_SIZE);
                    payloadBuffer.RemoveRange(0, (int)PAYLOAD_BLOCK_SIZE);
                }
            }

            return blockSize;
        }

        /// <summary>
        /// Runs after the last ReceivedData call. The buffered remainder holds payloadLength % 1276
        /// data bytes, then its CRC and padding, and only the data is written. Example:
        /// payloadLength 3000 leaves 448 data bytes, so the CRC check covers 452 bytes and 448 are
        /// written. The stream is then cut or extended to exactly startingOutStreamPosition +
        /// payloadLength.
        /// </summary>
        public void FinishReceive(Stream outStream, long startingOutStreamPosition)
        {
            if (payloadBuffer.Count > 0)
            {
                uint length = payloadLength % PAYLOAD_DATA_SIZE;
                if (crcCalc.CalculateCRC32(payloadBuffer.ToArray(), 0, length + 4) != 0)
                {
                    throw new Exception("CRC Value of the Payload does not match");
                }

                // There are some padding Os at the end of the thing
                outStream.Write(payloadBuffer.ToArray(), 0, (int)length);
            }

            if (outStream.Length - startingOutStreamPosition != payloadLength)
            {
                // File can't just stop writing at 0
                outStream.SetLength(startingOutStreamPosition + payloadLength);
            }
        }

        /// <summary>
        /// Predicts GetData's output size for inputLength bytes sent with a header, using the
        /// current encryptionBlockSize: full blocks, the padded remainder and the 32-byte header.
        /// Example with Blowfish: 3000 bytes give 2560 + 456 + 32 = 3048.
        /// </summary>
        public long GetCommandLinkLength(long inputLength)
        {
            long extra = inputLength % PAYLOAD_DATA_SIZE;
            long payloadBlocks = (inputLength / PAYLOAD_DATA_SIZE) * PAYLOAD_BLOCK_SIZE;
            long dataPayloadLength = 0;
            if (extra != 0)
            {
                // Pads the inData so that a whole number of encryptionBlocks and a CRC worth of 0s are included
                long extraPadding = (extra + 4) % encryptionBlockSize;
                if (extraPadding != 0)
                {
                    extraPadding = encryptionBlockSize - extraPadding;
                }
                dataPayloadLength = (extra + 4 + extraPadding);
            }

            uint dataheader = 0;

            // Both branches give 32 bytes, the same as headerLength in both constructors.
            switch (encryptionType)
            {
                case (uint)CommandLink.EncryptionType.AES128_ECB:
                case (uint)CommandLink.EncryptionType.AES128_CBC:
                case 0x7FFFFFFF:
                    dataheader = HEADER_LENGTH_V1;
                    break;

                default:
                    // Backwards compatibility
                    dataheader = HEADER_LENGTH_V1;
                    break;
            }


            return (payloadBlocks + dataPayloadLength + dataheader);
        }

        /// <summary>
        /// Data bytes carried by each full 1280-byte block.
        /// </summary>
        public static uint GetPayloadSize()
        {
            return PAYLOAD_DATA_SIZE;
        }
    }
}
