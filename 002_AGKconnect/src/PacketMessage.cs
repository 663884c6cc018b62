/*
 * Builds the fixed 300-byte message packet that ClientClass.SendMessage fills and sends. The
 * constructor writes a 12-byte header once; the setters then overwrite only their own fields
 * (type1 at 12, type2 at 16, text length at 20, text from 24), and all PacketLen bytes are sent
 * each time.
 */
using System;
/*
* CLASS : PacketMessage
* This class stores the default values for the packets being sent between the client
* and server in AGK.
*/

namespace AGKconnect
{
    public enum PktMessageType1
    {
        GENERIC = 5,
        SYSTEM = 10,
        IMAGE = 20,
        SPRITE = 30,
        OBJECT = 40,
        SOUND = 50,
        MUSIC = 60,
        TEXT = 70,
        FILE = 80,
        PHYSICS = 90,
        PARTICLES = 100,
        INPUT = 110,
        ERROR = 120
    }

    public enum PktMessageType2
    {
        GENERIC = 5,
        CREATE = 10,
        DELETE = 20,
        MOVE = 30,
        ROTATE = 40,
        SIZE = 50,
        POSITION = 60,
        ANGLE = 70,
        PLAY = 80,
        OPEN = 90,
        CLOSE = 100
    }

    public class PacketMessage
    {
        public int PacketLen = 300;
        public byte[] DataBuffer;

        public PacketMessage()
        {
            DataBuffer = new byte[PacketLen];
            BitConverter.GetBytes(5).CopyTo(DataBuffer, 0);
            BitConverter.GetBytes(1).CopyTo(DataBuffer, 4);
            // Third header int is 300 - 12 = 288, the byte count after the header.
            BitConverter.GetBytes(PacketLen - 12).CopyTo(DataBuffer, 8);
        }

        public PktMessageType1 NetMessageType1
        {
            set => BitConverter.GetBytes((int)value).CopyTo(DataBuffer, 12);
        }

        public PktMessageType2 NetMessageType2
        {
            set => BitConverter.GetBytes((int)value).CopyTo(DataBuffer, 16);
        }

        public string NetMessage
        {
            set
            {
                // The prefix is the char count; each char becomes one byte, so Convert.ToByte
                // throws for chars above 255, and at most 276 chars fit after offset 24.
                BitConverter.GetBytes(value.Length).CopyTo(DataBuffer, 20);
                for (int i = 0; i < value.Length; i++)
                {
                    DataBuffer[24 + i] = Convert.ToByte(value[i]);
                }
            }
        }
    }
}
