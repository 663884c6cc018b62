/*
 * Runs the AgkNet server on loopback and drives it with raw sockets. The constructor picks a free
 * port and starts the server before every test, since xUnit builds a new instance per test. The
 * nested Client writes packets made by Ints and reads exact reply lengths, which ToInts splits
 * back into ints. The tests pin the handshake, request decoding, disconnects, slot reuse and the
 * byte layout of results and messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using AGKconnect;
using Xunit;

namespace AGKSceneBuilder.Tests
{
    /// <summary>
    /// AgkNet on a free loopback port, talked to through a real TcpClient.
    /// </summary>
    public class AgkNetTests : IDisposable
    {
        public AgkNetTests()
        {
            // Port 0 lets the OS choose a free port; the listener is stopped at once and only its
            // number is kept for AgkNet.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            AgkNet.Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            AgkNet.Messages = new List<AgKmessage>();
            AgkNet.SetupNet();
        }

        public void Dispose()
        {
            Ui.CloseNet();
            AgkNet.Port = 0;
        }

        sealed class Client : IDisposable
        {
            readonly TcpClient _tcp = new TcpClient { NoDelay = true };
            readonly NetworkStream _stream;

            public Client()
            {
                _tcp.Connect("127.0.0.1", AgkNet.Port);
                _stream = _tcp.GetStream();
                // With a 4-second read timeout, a missing reply ends Read with an IOException
                // instead of blocking the test.
                _stream.ReadTimeout = 4000;
            }

            /// <summary>
            /// Sends the name packet and reads the handshake: the id, then the version request.
            /// </summary>
            public static Client Connected(out byte[] handshake)
            {
                var client = new Client();
                // The name packet is a 4-byte length (4) followed by that many UTF-8 bytes of the
                // name.
                client.Send(Ints(4), Encoding.UTF8.GetBytes("test"));
                handshake = client.Read(30);
                return client;
            }

            public void Send(params byte[][] parts)
            {
                var bytes = parts.SelectMany(p => p).ToArray();
                _stream.Write(bytes, 0, bytes.Length);
            }

            /// <summary>
            /// A request packet as the engine sends one.
            /// </summary>
            public void Request(int type1, int type2, string text)
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                // For "Title" (5 bytes) the ints are 5, 0, 0, 17, type1, type2, 5; the fourth int
                // counts the 12 bytes of the last three ints plus the text.
                Send(Ints(5, 0, 0, 12 + bytes.Length, type1, type2, bytes.Length), bytes);
            }

            public byte[] Read(int count)
            {
                var buffer = new byte[count];
                for (var read = 0; read < count;)
                {
                    var n = _stream.Read(buffer, read, count - read);
                    if (n == 0) throw new EndOfStreamException();
                    read += n;
                }
                return buffer;
            }

            public void Dispose()
            {
                _tcp.Close();
            }
        }

        static byte[] Ints(params int[] values)
        {
            // Each int becomes 4 bytes in BitConverter's machine byte order, so Ints(5, 0) is 8
            // bytes.
            return values.SelectMany(BitConverter.GetBytes).ToArray();
        }

        static int[] ToInts(byte[] bytes, int offset, int count)
        {
            // ToInts(b, 8, 3) reads the ints at bytes 8, 12 and 16.
            return Enumerable.Range(0, count).Select(i => BitConverter.ToInt32(bytes, offset + 4 * i)).ToArray();
        }

        static bool Freed(int slot)
        {
            return Ui.WaitUntil(() => !AgkNet.Client[slot].FlgInUse, 4000);
        }

        [Fact]
        public void SetupNetListensOnTheDefaultPortWhenUnsetAndCloseStopsListening()
        {
            // Stops the server that the constructor started on its probe port, so the unset-port
            // case starts from nothing.
            AgkNet.Close();
            AgkNet.Port = 0;
            AgkNet.SetupNet();
            Assert.Equal(4503, AgkNet.Port);
            Assert.True(AgkNet.NetworkRunning);
            using (var client = new TcpClient("127.0.0.1", 4503)) Assert.True(client.Connected);
            Ui.CloseNet();
            Assert.False(AgkNet.NetworkRunning);
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 4503));
        }

        [Fact]
        public void HandshakeAnswersTheIdThenTheVersionRequest()
        {
            byte[] handshake;
            using (Client.Connected(out handshake))
            using (var second = Client.Connected(out var secondHandshake))
            {
                // The second int of each handshake is the connection's id: 1 for the first client,
                // 2 for the one after it.
                Assert.Equal(new[] { 1, 1 }, ToInts(handshake, 0, 2));
                Assert.Equal(new[] { 1, 2 }, ToInts(secondHandshake, 0, 2));
                // The three ints at byte 8 end with 6, the length of the "server" text at bytes 20
                // to 25; the last 4 of the 30 bytes are not checked.
                Assert.Equal(new[] { 1, 1, 6 }, ToInts(handshake, 8, 3));
                Assert.Equal("server", Encoding.UTF8.GetString(handshake, 20, 6));
            }
        }

        [Fact]
        public void RequestsAreDecodedIntoMessagesAndPingsAnswered()
        {
            using (var client = Client.Connected(out _))
            {
                // The text is 20 characters but 23 UTF-8 bytes (é takes 2, ✓ takes 3), so Request
                // sends 35 and 23 as its size and length.
                client.Request(30, 60, "SelectSprite:héros;✓");
                Assert.True(Ui.WaitUntil(() => AgkNet.Messages.Count == 1));
                var message = AgkNet.Messages[0];
                Assert.Equal(30, message.Type1);
                Assert.Equal(60, message.Type2);
                Assert.Equal("SelectSprite:héros;✓", message.Msg);

                // A request whose header arrives in two pieces is decoded once, whole.
                var request = Ints(5, 0, 0, 12 + 5, 30, 60, 5).Concat(Encoding.UTF8.GetBytes("Title")).ToArray();
                // The first 8 bytes hold only the ints 5 and 0; the sleep lets them arrive apart
                // from the rest of the header and body.
                client.Send(request.Take(8).ToArray());
                System.Threading.Thread.Sleep(50);
                client.Send(request.Skip(8).ToArray());
                Assert.True(Ui.WaitUntil(() => AgkNet.Messages.Count > 1));
                Ui.Pump(200);
                Assert.Equal(new[] { "SelectSprite:héros;✓", "Title" }, AgkNet.Messages.Select(m => m.Msg));

                client.Send(Ints(7));
                // A lone int 7 is answered with a 28-byte packet; only its first four ints, the
                // float at byte 16 and the int at byte 20 are checked.
                var ping = client.Read(28);
                Assert.Equal(new[] { 6, 0, 2, 1 }, ToInts(ping, 0, 4));
                Assert.Equal(0.5f, BitConverter.ToSingle(ping, 16));
                Assert.Equal(1, BitConverter.ToInt32(ping, 20));
            }
        }

        [Fact]
        public void ByeAndBadPacketsDisconnectAndFreeTheSlot()
        {
            using (var client = Client.Connected(out _))
            {
                // A lone int 6 ends the connection; each case below expects slot 0 again because
                // the case before it freed that slot.
                client.Send(Ints(6));
                Assert.True(Freed(0));
            }
            using (var client = Client.Connected(out _))
            {
                // A request header declaring a 5000-byte body frees the slot and adds an ERROR
                // message to Messages.
                client.Send(Ints(5, 0, 0, 5000));
                Assert.True(Freed(0));
                Assert.True(Ui.WaitUntil(() => AgkNet.Messages.Any(m => m.Type1 == (int)PktMessageType1.ERROR)));
            }
            using (var client = Client.Connected(out _))
            {
                client.Send(Ints(42));
                Assert.True(Freed(0));
            }
            using (var client = new Client())
            {
                // With no name packet, 2000 arrives where Connected would send the name length,
                // and the connection is dropped.
                client.Send(Ints(2000));
                Assert.True(Freed(0));
            }
        }

        [Fact]
        public void ResultsAndMessagesReachTheClientAsTheirPacketsLayThemOut()
        {
            using (var client = Client.Connected(out _))
            {
                AgkNet.SendResult(0, PktResultEnum.Login, 7, 8, 9);
                var result = client.Read(32);
                // The third int counts the bytes after the first 12: 32 − 12 = 20 here, and 300 −
                // 12 = 288 for the message below.
                Assert.Equal(new[] { 5, 1, 20, 10, 20, 7, 8, 9 }, ToInts(result, 0, 8));

                AgkNet.Client[0].SendMessage("Saved", PktMessageType1.FILE, PktMessageType2.CLOSE);
                var message = client.Read(300);
                // The ints at bytes 12 and 16 hold the values for the two types passed, and the
                // int at 20 holds the text length, 5, with the text from byte 24.
                Assert.Equal(new[] { 5, 1, 288, 80, 100, 5 }, ToInts(message, 0, 6));
                Assert.Equal("Saved", Encoding.ASCII.GetString(message, 24, 5));
            }
        }

        [Fact]
        public void AFreedSlotIsReusedAndCanStillSendMessages()
        {
            using (var first = Client.Connected(out _))
            {
                first.Send(Ints(6));
                Assert.True(Freed(0));
            }
            byte[] handshake;
            using (var second = Client.Connected(out handshake))
            {
                // The id at byte 4 is 1 again because the freed slot 0 is the one reused.
                Assert.Equal(1, BitConverter.ToInt32(handshake, 4));
                AgkNet.Client[0].SendMessage("again");
                var message = second.Read(300);
                Assert.Equal(new[] { 5, 5, 5 }, ToInts(message, 12, 3));
                Assert.Equal("again", Encoding.ASCII.GetString(message, 24, 5));
            }
        }

        [Fact]
        public void LogLinesReachLogTxtBesideTheProgram()
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");
            // FileShare.ReadWrite lets this open succeed while another handle still has the log
            // open for writing.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                Assert.Contains("Network Ready on port " + AgkNet.Port, reader.ReadToEnd());
        }
    }
}
