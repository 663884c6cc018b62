using System;
/*
* CLASS : PacketResult
* This class builds the result packet sent from the server back to a client.
*/

namespace AGKconnect
{
    public enum PktResultEnum
    {
        Version = 10,
        Login = 20,

    }

    // header info: packet type, datalen, data size, packet id
    // followed by the result and three data values
    public class PacketResult
    {
        /// <summary>
        /// Written into the header at offset 12, so every result packet carries id 10.
        /// </summary>
        public int PacketId = 10;
        /// <summary>
        /// Fixed size: 16 header bytes, then the result and three ints at 16 to 31.
        /// </summary>
        public int PacketLen = 32;
        public byte[] DataBuffer;

        public PacketResult()
        {
            DataBuffer = new byte[PacketLen];
            BitConverter.GetBytes(5).CopyTo(DataBuffer, 0);             // Packet type
            BitConverter.GetBytes(1).CopyTo(DataBuffer, 4);             // DataLen = 4 + underlying data size
            // Writes 20, which is PacketLen less the first 12 bytes.
            BitConverter.GetBytes(PacketLen - 12).CopyTo(DataBuffer, 8);
            BitConverter.GetBytes(PacketId).CopyTo(DataBuffer, 12);
        }
        public PktResultEnum Result
        {
            // The setters only write bytes; there are no getters, so the values can only be read
            // from DataBuffer.
            set => BitConverter.GetBytes((int)value).CopyTo(DataBuffer, 16);
        }

        public int Data1
        {
            set => BitConverter.GetBytes(value).CopyTo(DataBuffer, 20);
        }
        public int Data2
        {
            set => BitConverter.GetBytes(value).CopyTo(DataBuffer, 24);
        }
        public int Data3
        {
            set => BitConverter.GetBytes(value).CopyTo(DataBuffer, 28);
        }
    }
}
