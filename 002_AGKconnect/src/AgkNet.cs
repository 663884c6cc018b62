using System;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;

/*
 * CLASS: AgkNet
 * This class handles all networking functions. 
 */

namespace AGKconnect
{
    public class AgkNet
    {
        /// <summary>
        /// Slot indices 0 to 99; the connect handler fills only 0 to 98, and the number sent to a
        /// client is its index plus one.
        /// </summary>
        public static ClientClass[] Client = new ClientClass[100];

        private static AsyncCallback _pfnPacketIdCallBack = null;
        private static AsyncCallback _pfnPacketDataCallBack = null;
        private static AsyncCallback _pfnPacketData5CallBack = null;

        private static Socket _mainSocket;
        public static bool NetworkRunning;
        public static int Port;

        /// <summary>
        /// Each lock serialises one kind of callback across all clients, so a slow handler for one
        /// client delays the others.
        /// </summary>
        private static readonly object OnPacketIdReceivedLock = new object();
        private static readonly object OnPacketDataReceivedLock = new object();

        public static Form ParentForm;       //used for screen updates with debug messages

        /// <summary>
        /// Shared between the receive callbacks and whoever reads the list; the callbacks add to it
        /// from thread-pool threads, so every add and every read locks the list.
        /// </summary>
        public static List<AgKmessage> Messages;

        // Sets up the listening server
        public static void SetupNet()
        {
            try
            {
                // setup client array
                for (int i = 0; i <= Client.GetUpperBound(0); i++)
                {
                    // Every slot is built up front, so later code can index Client without null
                    // checks on a fresh array.
                    Client[i] = new ClientClass();
                }

                // setup call backs
                _pfnPacketIdCallBack = new AsyncCallback(OnPacketIdReceived);
                _pfnPacketDataCallBack = new AsyncCallback(OnPacketDataReceived);
                // The three callbacks form a chain: the 4-byte id peek leads either to the
                // handshake/ping reader or to the request reader, and each ends by arming the id
                // peek again.
                _pfnPacketData5CallBack = new AsyncCallback(OnPacketData5Received);

                // set up port number
                if (Port == 0) Port = 4503;         // use default port

                _mainSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint ipLocal = new IPEndPoint(IPAddress.Any, Port);
                _mainSocket.Bind(ipLocal);
                // Up to 5 pending connections wait in the queue while OnClientConnect runs.
                _mainSocket.Listen(5);                 // set queue size to 5

                // wait for connection
                _mainSocket.BeginAccept(new AsyncCallback(OnClientConnect), null);
                Log.Add("Network Ready on port " + Port);
                NetworkRunning = true;
            }
            catch (SocketException se)
            {
                Log.Add("Error_SetupNet: " + se.Message);
                NetworkRunning = false;
            }
        }

        public static void SetParentForm(Form frm)
        {
            ParentForm = frm;
        }

        // Closes socket
        public static void Close()
        {
            try
            {
                NetworkRunning = false;
                _mainSocket.Close();
            }
            catch (Exception ex)
            {
                Log.Add("Error_Net.Close : " + ex.Message);
            }
        }

        // Called when connection is attempted.
        private static void OnClientConnect(IAsyncResult asyn)
        {
            // Once Close has run, the callback fired by closing the listening socket returns here
            // without calling EndAccept.
            if (!NetworkRunning) return;

            try
            {
                // find an open slot to put this client
                int uS = -1;
                for (int i = 0; i <= Client.GetUpperBound(0) - 1; i++)
                {
                    if (!Client[i].FlgInUse)
                    {
                        // EndAccept runs here only when a free slot exists; when all slots are
                        // busy the connection is accepted and closed below.
                        Client[i].WorkerSocket = _mainSocket.EndAccept(asyn);
                        Client[i].WorkerSocket.NoDelay = true;
                        // A small receive buffer with a large send buffer and no timeout means a
                        // send blocks until the peer drains data.
                        Client[i].WorkerSocket.ReceiveBufferSize = 1000;
                        Client[i].WorkerSocket.SendBufferSize = 16000;
                        Client[i].WorkerSocket.SendTimeout = 0;
                        Client[i].FlgInUse = true;
                        Client[i].State = ClientStateEnum.InitGetName;
                        uS = i;
                        break;
                    }
                }
                    
                if (uS == -1)
                {
                    Log.Add("Server is full!");
                    _mainSocket.EndAccept(asyn).Close();
                    _mainSocket.BeginAccept(new AsyncCallback(OnClientConnect), null);
                    return;
                }

                Log.Add("Client connected " + uS + " on IP " + Client[uS].WorkerSocket.RemoteEndPoint);

                // begin callback wait for data on socket
                Client[uS].WorkerSocket.BeginReceive(Client[uS].RecvBuffer, 0, 4, SocketFlags.Peek, _pfnPacketIdCallBack, uS);
            }
            catch (SocketException se)
            {
                Log.Add("Error_OnClientConnect(socket): " + se.Message);
            }
            catch (Exception ex)
            {
                Log.Add("Error_OnClientConnect: " + ex.Message);
            }

            // wait for next client connection
            if (NetworkRunning)
                _mainSocket.BeginAccept(new AsyncCallback(OnClientConnect), null);

        }


        // This is a call back function and is called by the application.
        // When a client attempts to send something to the server this
        // function is called.
        public static void OnPacketIdReceived(IAsyncResult asyn)
        {
            if (asyn is null) throw new ArgumentNullException(nameof(asyn));
            int uIdx = 0;
            int iRecv;

            try
            {
                lock (OnPacketIdReceivedLock)
                {
                    // uIdx is always set to the client index on the creation of the call back.
                    // It defines which client's information we are retrieving
                    uIdx = (int)asyn.AsyncState;

                    // for some reason callback doesn't always clear up perfectly...
                    // in this instance we just exit call back as it's client doesn't exist
                    if (Client[uIdx] == null || Client[uIdx].FlgClosing)
                    {
                        return;
                    }

                    // this block is to catch a client that disconnects without
                    // notifying the server (e.g.: closes connection outside app or
                    // powers off/gets turned off)
                    if (!Client[uIdx].WorkerSocket.Connected)
                    {
                        Client[uIdx].Clear();
                        return;
                    }


                    // With Peek, iRecv counts bytes looked at, not consumed; 0 still means the
                    // peer closed the connection.
                    iRecv = Client[uIdx].WorkerSocket.EndReceive(asyn);
                    if (iRecv == 0)
                    {
                        Log.Add(DateTime.Now + " Client " + uIdx + " Disconnected in PacketIDRecv");

                        // shutdown to emulate a disconnect command by the client
                        if (Client[uIdx].State == ClientStateEnum.Game && Client[uIdx].PartyIndex > 0)
                        {
                            Client[uIdx].WorkerSocket.Shutdown(SocketShutdown.Both);
                        }

                        Client[uIdx].Clear();
                        return;
                    }

                    // In InitGetName the first int is read as a length, not a packet id.
                    Client[uIdx].PacketId = BitConverter.ToInt32(Client[uIdx].RecvBuffer, 0);
                    Client[uIdx].NeedLen = -1;
                    if (Client[uIdx].State == ClientStateEnum.InitGetName)
                    {
                        // the announced length has to fit into the receive buffer
                        if (Client[uIdx].PacketId >= 0 && Client[uIdx].PacketId <= Client[uIdx].RecvBuffer.Length - 4)
                        {
                            // For example, an announced value of 10 gives NeedLen 14: the 4-byte
                            // header plus 10 bytes of name. Values above 1396 are rejected so the
                            // read fits the 1400-byte buffer.
                            Client[uIdx].NeedLen = Client[uIdx].PacketId + 4;
                        }
                    }
                    else if (Client[uIdx].PacketId == 6)
                    {
                        // bye
                        Log.Add("Client " + uIdx + " disconnected  (6)");
                        // Disconnect(true) keeps the socket object reusable; the slot is freed.
                        Client[uIdx].WorkerSocket.Disconnect(true);

                        Client[uIdx].Clear();
                        return;
                    }
                    else if (Client[uIdx].PacketId == 5)
                    {
                        // request
                        Client[uIdx].WorkerSocket.BeginReceive(Client[uIdx].RecvBuffer, 0, 16, SocketFlags.Peek, _pfnPacketData5CallBack, uIdx);
                        return;
                    }
                    else if (Client[uIdx].PacketId == 7 || Client[uIdx].PacketId == 0)
                    {
                        // ping (7) or empty (0) packet: only the 4 byte header is read
                        Client[uIdx].NeedLen = 4;
                    }
                    else
                    {
                        Log.Add("Unknown Packet ID " + Client[uIdx].PacketId + " on client " + uIdx);

                        Client[uIdx].WorkerSocket.Disconnect(true);
                        Client[uIdx].Clear();
                        return;
                    }

                    // NeedLen is still -1 only for an InitGetName length that does not fit the
                    // buffer.
                    if (Client[uIdx].NeedLen == -1)
                    {
                        Log.Add("Unknown Packet ID " + Client[uIdx].PacketId + " on client " + uIdx);
                        Client[uIdx].WorkerSocket.Disconnect(true);

                        Client[uIdx].Clear();
                    }
                    else if (Client[uIdx].NeedLen > Client[uIdx].WorkerSocket.Available || iRecv < Client[uIdx].NeedLen)
                    {
                        Client[uIdx].WorkerSocket.BeginReceive(Client[uIdx].RecvBuffer, 0, Client[uIdx].NeedLen, SocketFlags.Peek, _pfnPacketIdCallBack, uIdx);
                    }
                    else
                    {
                        Client[uIdx].WorkerSocket.BeginReceive(Client[uIdx].RecvBuffer, 0, Client[uIdx].NeedLen, SocketFlags.None, _pfnPacketDataCallBack, uIdx);
                    }

                }
            }
            catch (SocketException e)
            {
                // 10054 is the Winsock code for a connection reset by the peer; other socket
                // errors are logged and free the slot.
                if (e.ErrorCode == 10054)
                {
                    // connection forcibly closed
                    Client[uIdx]?.Clear();

                    AgKmessage m = new AgKmessage
                    {
                        Type1 = (int)PktMessageType1.ERROR,
                        Msg = "Client " + uIdx + " Disconnected"
                    };
                    lock (Messages) Messages.Add(m);
                }
                else
                {
                    Log.Add("Error_OnPacketIdReceived :  " + e.Message);
                    Client[uIdx]?.Clear();
                }
            }             // subsequent callbacks yields null reference
            catch (Exception)
            {
                Client[uIdx]?.Clear();

                AgKmessage m = new AgKmessage
                {
                    Type1 = (int)PktMessageType1.ERROR,
                    Msg = "Client " + uIdx + " Disconnected"
                };
                lock (Messages) Messages.Add(m);
            }
        }

        // This is a call back function and is called by the application.
        // When a packet is sent to the server this function is called.
        // It handles the initial handshake and ping packets.
        public static void OnPacketDataReceived(IAsyncResult asyn)
        {
            lock (OnPacketDataReceivedLock)
            {
                int uIdx = (int)asyn.AsyncState;
                try
                {
                    if (Client[uIdx] == null || Client[uIdx].FlgClosing)
                    {
                        // for some reason callback doesn't always clear up perfectly...
                        // in this instance we just exit call back as it's client doesn't exist
                        return;
                    }
                    Client[uIdx].WorkerSocket.EndReceive(asyn);

                    // The name bytes were consumed by the receive but are never read; the
                    // handshake only depends on the state.
                    if (Client[uIdx].State == ClientStateEnum.InitGetName)
                    {
                        // puts client index in response packet 1
                        BitConverter.GetBytes(1).CopyTo(Client[uIdx].SendBuffer, 0);      // packet type
                        // The client is told its slot number plus one, so the value 0 is never
                        // sent as an id.
                        BitConverter.GetBytes(uIdx + 1).CopyTo(Client[uIdx].SendBuffer, 4);   // client index
                        Client[uIdx].WorkerSocket.Send(Client[uIdx].SendBuffer, 8, SocketFlags.None);

                        // set player index for ping
                        BitConverter.GetBytes(uIdx + 1).CopyTo(Client[uIdx].PingBuffer3, 20);

                        // request client version
                        BitConverter.GetBytes(1).CopyTo(Client[uIdx].SendBuffer, 0);        // packet type
                        BitConverter.GetBytes(1).CopyTo(Client[uIdx].SendBuffer, 4);        // DataLen = 4 + underlying data size
                        BitConverter.GetBytes(6).CopyTo(Client[uIdx].SendBuffer, 8);
                        // "server" takes 6 bytes at 12 to 17, matching the length 6 written at
                        // offset 8; 4 more bytes end at 22, the send length.
                        System.Text.Encoding.UTF8.GetBytes("server").CopyTo(Client[uIdx].SendBuffer, 12);
                        BitConverter.GetBytes(0).CopyTo(Client[uIdx].SendBuffer, 18);

                        lock (Client[uIdx].SocketLock)
                        {
                            Client[uIdx].WorkerSocket.Send(Client[uIdx].SendBuffer, 22, SocketFlags.None);
                        }
                        // Leaving InitGetName makes later id peeks treat the first int as a packet
                        // id.
                        Client[uIdx].State = ClientStateEnum.Version;
                    }
                    else
                    {
                        if (Client[uIdx].PacketId == 7)
                        {
                            // ping
                            lock (Client[uIdx].SocketLock)
                            {
                                Client[uIdx].WorkerSocket.Send(Client[uIdx].PingBuffer3, 28, SocketFlags.None);
                            }
                            // LastPing is set half a second in the future rather than to the
                            // current time.
                            Client[uIdx].LastPing = DateTime.Now.AddSeconds(0.5);
                        }
                    }

                    // The next id peek is armed only while the socket is connected; otherwise the
                    // receive chain for this slot ends.
                    if (Client[uIdx].WorkerSocket != null && Client[uIdx].WorkerSocket.Connected)
                    {
                        Client[uIdx].WorkerSocket.BeginReceive(Client[uIdx].RecvBuffer, 0, 4, SocketFlags.Peek, _pfnPacketIdCallBack, uIdx);
                    }
                }
                catch (SocketException se)
                {
                    if (se.ErrorCode == 10054)
                    {
                        // connection forcibly closed
                        Client[uIdx]?.Clear();

                        AgKmessage m = new AgKmessage
                        {
                            Type1 = (int)PktMessageType1.ERROR,
                            Msg = "Client " + uIdx + " Disconnected"
                        };
                        lock (Messages) Messages.Add(m);
                    }
                    else
                    {
                        Log.Add("Error_OnDataReceived :  " + se.Message);
                    }
                }              // subsequent callbacks yields null reference
                catch (Exception)
                {
                    Client[uIdx]?.Clear();

                    AgKmessage m = new AgKmessage
                    {
                        Type1 = (int)PktMessageType1.ERROR,
                        Msg = "Client " + uIdx + " Disconnected"
                    };
                    lock (Messages) Messages.Add(m);
                }
            }
        }


        public static void OnPacketData5Received(IAsyncResult asyn)
        {
            lock (OnPacketDataReceivedLock)
            {
                int uIdx = (int)asyn.AsyncState;

                try
                {
                    // for some reason callback doesn't always clear up perfectly...
                    // in this instance we just exit call back as it's client doesn't exist
                    if (Client[uIdx] == null || Client[uIdx].FlgClosing) return;
                    int iRecv = Client[uIdx].WorkerSocket.EndReceive(asyn);
                    Log.Add("client " + uIdx + " Full data recv DataLen=" + iRecv);

                    // when client disconnects, iRecv byte len = 0
                    if (iRecv == 0)
                    {
                        Client[uIdx].Clear();
                        AgKmessage m = new AgKmessage
                        {
                            Type1 = (int)PktMessageType1.ERROR,
                            Msg = "Client " + uIdx + " Disconnected"
                        };
                        lock (Messages) Messages.Add(m);
                        return;
                    }

                    // Fewer than 16 bytes means the header has not all arrived; it is peeked again.
                    if (iRecv < 16)
                    {
                        Client[uIdx].WorkerSocket.BeginReceive(Client[uIdx].RecvBuffer, 0, 16, SocketFlags.Peek, _pfnPacketData5CallBack, uIdx);
                        return;
                    }

                    // Exactly 16 bytes means only the header was read; the full packet is then
                    // read again from offset 0, header included, because the peeked header was not
                    // consumed.
                    if (iRecv == 16)
                    {
                        // need to recv more data
                        // DataLen = 4 + underlying data size
                        int dataLen = BitConverter.ToInt32(Client[uIdx].RecvBuffer, 12);
                        // Rejecting lengths above 1384 keeps 16 + dataLen inside the 1400-byte
                        // buffer.
                        if (dataLen < 0 || dataLen > Client[uIdx].RecvBuffer.Length - 16)
                        {
                            Log.Add("Invalid data length " + dataLen + " on client " + uIdx);
                            Client[uIdx].WorkerSocket.Disconnect(true);
                            Client[uIdx].Clear();
                            AgKmessage m = new AgKmessage
                            {
                                Type1 = (int)PktMessageType1.ERROR,
                                Msg = "Client " + uIdx + " Disconnected"
                            };
                            lock (Messages) Messages.Add(m);
                            return;
                        }
                        Client[uIdx].NeedLen = 16 + dataLen;
                        Client[uIdx].WorkerSocket.BeginReceive(Client[uIdx].RecvBuffer, 0, Client[uIdx].NeedLen, SocketFlags.None, _pfnPacketData5CallBack, uIdx);
                        return;
                    }

                    // Reaching here means the whole packet has been read, so the body starts at
                    // offset 16.
                    int packetType = BitConverter.ToInt32(Client[uIdx].RecvBuffer, 16);
                    Log.Add("Got PacketID " + packetType);

                    string str = "";
                    // Logs the whole buffer, stale bytes included, except its last byte.
                    for (int i = 0; i < Client[uIdx].RecvBuffer.Length - 1; i++)
                    {
                        str = str + Convert.ToString(Client[uIdx].RecvBuffer[i]) + ",";
                    }
                    Log.Add(str);

                    RecvRequest(uIdx);
                    Log.Add("Packet type 4 received");

                    if (Client[uIdx].WorkerSocket != null && Client[uIdx].WorkerSocket.Connected)
                    {
                        Client[uIdx].WorkerSocket.BeginReceive(Client[uIdx].RecvBuffer, 0, 4, SocketFlags.Peek, _pfnPacketIdCallBack, uIdx);
                    }
                }
                catch (SocketException se)
                {
                    if (se.ErrorCode == 10054)
                    {
                        // connection forcibly closed
                        Client[uIdx]?.Clear();

                        AgKmessage m = new AgKmessage
                        {
                            Type1 = (int)PktMessageType1.ERROR,
                            Msg = "Client " + uIdx + " Disconnected"
                        };
                        lock (Messages) Messages.Add(m);
                    }
                    else
                    {
                        Log.Add("Error_OnData5Received :  " + se.Message);
                    }
                }              // subsequent callbacks yields null reference
                catch (Exception)
                {
                    Client[uIdx]?.Clear();

                    AgKmessage m = new AgKmessage
                    {
                        Type1 = (int)PktMessageType1.ERROR,
                        Msg = "Client " + uIdx + " Disconnected"
                    };
                    lock (Messages) Messages.Add(m);
                }
            }
        }

        // Type 0: Sends a packet result back to the client
        public static void SendResult(int cIndex, PktResultEnum result, int data1, int data2, int data3 = 0)
        {
            try
            {
                Client[cIndex].PktResult.Result = result;
                Client[cIndex].PktResult.Data1 = data1;
                Client[cIndex].PktResult.Data2 = data2;
                Client[cIndex].PktResult.Data3 = data3;

                // sends message to client with index cIndex
                Client[cIndex].Send(Client[cIndex].PktResult.DataBuffer, Client[cIndex].PktResult.PacketLen);
            }
            catch (Exception ex)
            {
                Log.Add("Error_SendResult :  " + ex.Message);
                AgKmessage ae = new AgKmessage
                {
                    Type1 = (int)PktMessageType1.ERROR,
                    Msg = ex.Message
                };
                lock (Messages) Messages.Add(ae);
            }
        }

        // Type 5: decodes a request packet into a message
        public static void RecvRequest(int cIndex)
        {
            try
            {
                AgKmessage m = new AgKmessage();
                // Body layout: Type1 at 16, Type2 at 20, text length at 24, UTF-8 text from 28.
                int uP = 16;

                m.Type1 = BitConverter.ToInt32(Client[cIndex].RecvBuffer, uP);
                uP += 4;
                m.Type2 = BitConverter.ToInt32(Client[cIndex].RecvBuffer, uP);
                uP += 4;
                int iLen = BitConverter.ToInt32(Client[cIndex].RecvBuffer, uP);
                uP += 4;
                // The text length is not checked against the buffer; a value that runs past the
                // buffer throws, and the error ends up as a type 120 message.
                m.Msg = System.Text.Encoding.UTF8.GetString(Client[cIndex].RecvBuffer, uP, iLen);
                lock (Messages) Messages.Add(m);
            }
            catch (Exception ex)
            {
                AgKmessage m = new AgKmessage
                {
                    Type1 = (int)PktMessageType1.ERROR,
                    Msg = ex.Message
                };
                lock (Messages) Messages.Add(m);
            }
        }
    }
}
