using System;
using System.Net.Sockets;
using System.Threading;

/*
* CLASS : ClientClass
* This class stores information for each client connection. This class exists as an
* array of 100 clients.
*/

namespace AGKconnect
{
    // State of client connection
    public enum ClientStateEnum
    {
        /// <summary>
        /// None marks a free slot; Clear always returns a client here, and the connect handler
        /// moves a new socket to InitGetName.
        /// </summary>
        None = 0,
        InitGetName = 1,
        Version = 2,
        Login = 3,
        PartyCreate = 4,
        PlayerCreate = 5,
        Enter = 6,
        Game = 7
    }

    public class ClientClass
    {
        public bool FlgInUse;
        public bool FlgClosing;
        public ClientStateEnum State;
        public string UserName;
        public int PartyUuid;
        public int PartyIndex;
        public DateTime LastPing;
        public double Latency;
        int _dataCount;
        public object SocketLock = new object();

        public Socket WorkerSocket = null;

        /// <summary>
        /// Sized to match the bounds checks in AgkNet: a header-announced length must still fit
        /// inside these 1400 bytes.
        /// </summary>
        public byte[] RecvBuffer = new byte[1400];
        public byte[] SendBuffer = new byte[1400];
        /// <summary>
        /// Only the first 28 bytes are sent as the ping reply; offset 20 is overwritten with the
        /// client's slot number plus one during the handshake.
        /// </summary>
        public byte[] PingBuffer3 = new byte[100];

        public int PacketId;
        public int NeedLen;

        public PacketResult PktResult;
        public PacketMessage PktMessage;

        public ClientClass()
        {
            // Clear leaves the packets in place, so a reused slot can still send results and
            // messages.
            Clear();
            PktResult = new PacketResult();
            PktMessage = new PacketMessage();

            // setup ping request packet

            BitConverter.GetBytes(6).CopyTo(PingBuffer3, 0);
            BitConverter.GetBytes(0).CopyTo(PingBuffer3, 4);
            BitConverter.GetBytes(2).CopyTo(PingBuffer3, 8);
            BitConverter.GetBytes(1).CopyTo(PingBuffer3, 12);
            BitConverter.GetBytes(0.5f).CopyTo(PingBuffer3, 16);
            BitConverter.GetBytes(2).CopyTo(PingBuffer3, 20);
            BitConverter.GetBytes(0.5f).CopyTo(PingBuffer3, 24);

        }

        public void Clear()
        {
            FlgInUse = false;
            FlgClosing = false;
            State = ClientStateEnum.None;
            WorkerSocket = null;
            PacketId = 0;
            UserName = "";
            PartyIndex = 0;
            LastPing = DateTime.MinValue;
            Latency = 0;
            _dataCount = 0;
        }

        // sends a message to specified client of type string
        public void Send(string message)
        {
            byte[] bytes = GetBytes(message);
            Send(bytes, bytes.Length);           //Sends a message to the specified client 
        }

        // sends a message to client of type byte[]
        // uses socket lock to prevent sending messages with multiple threads
        public void Send(byte[] buffer, int length)
        {
            // Any send failure is logged and swallowed, so callers never see an exception from
            // here.
            try
            {
                string str = "";

                // A slot that is not in use has no socket to write to, so the call is dropped
                // silently.
                if (!FlgInUse)
                {
                    return;
                }
                // SocketLock keeps bytes from two threads from interleaving on the same stream;
                // the handshake and ping sends in AgkNet take the same lock.
                lock (SocketLock)
                {
                    Log.Add("Sending Data : ");
                    for (int i = 0; i < buffer.Length - 1; i++)
                    {
                        str = str + Convert.ToString(buffer[i]) + ",";
                    }
                    Log.Add(str);
                    Log.Add("   Length : " + length);
                    WorkerSocket.Send(buffer, length, SocketFlags.None);
                }

                // The counter is per client and is reset by Clear, so a new connection starts its
                // throttle count from zero.
                _dataCount += length;
                if (_dataCount > 512)
                {
                    // sleep briefly after every 512 bytes sent
                    // this is to prevent network flooding due to client overload
                    _dataCount = 0;
                    // With 512 as the threshold, a client sent one 300-byte message and then a
                    // 32-byte result (332 bytes) is not yet delayed, but a second 300-byte message
                    // (632) makes the sending thread sleep 20 ms.
                    Thread.Sleep(20);
                }
            }
            catch (Exception ex)
            {
                Log.Add("Error_Client_Send : " + ex.Message);
                Log.Add("Client " + UserName + " Disconnected (1000)");

                if (State == ClientStateEnum.Game && PartyIndex > 0)
                {
                    WorkerSocket?.Close();
                    Clear();
                }
            }
        }

        /// <summary>
        /// Sends a text with both message types set to GENERIC (5).
        /// </summary>
        public void SendMessage(string message)
        {
            SendMessage(message, PktMessageType1.GENERIC, PktMessageType2.GENERIC);
        }

        public void SendMessage(string message, PktMessageType1 messageType1, PktMessageType2 messageType2)
        {
            Log.Add("*** SEND MESSAGE ***");
            Log.Add("   Message: " + message);
            Log.Add("   Type: " + messageType1 + "," + messageType2);
            Log.Add("   Type: " + (int)messageType1 + "," + (int)messageType2);
            // The logged length is the text plus 12, but the packet actually sent is always the
            // full PacketLen buffer.
            Log.Add("   Length: " + (message.Length + 12));

            try
            {
                PktMessage.NetMessageType1 = messageType1;
                PktMessage.NetMessageType2 = messageType2;
                PktMessage.NetMessage = message;
                Send(PktMessage.DataBuffer, PktMessage.PacketLen);
            }
            catch (Exception ex)
            {
                Log.Add("Error_NetClass.SendMessage : " + ex.Message);
            }
        }

        // Other Private Functions: Used to prepare string for transmission
        // when sending text messages
        private static byte[] GetBytes(string str)
        {
            // Copies the raw UTF-16 code units, two bytes per char, with no length prefix; "hi"
            // becomes 4 bytes.
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }

        private static string GetString(byte[] bytes)
        {
            char[] chars = new char[bytes.Length / sizeof(char)];
            System.Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }
    }

}
