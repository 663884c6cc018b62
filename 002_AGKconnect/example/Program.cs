using System;
using System.Collections.Generic;
using System.Threading;
using AGKconnect;

namespace AgkNetExample
{
    /// <summary>
    /// Starts AgkNet on the port given as the argument (4503 without one), prints each message it
    /// receives and answers every connected client with the text echoed back and a result.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            AgkNet.Port = args.Length > 0 ? int.Parse(args[0]) : 4503;
            AgkNet.Messages = new List<AgKmessage>();
            AgkNet.SetupNet();
            if (!AgkNet.NetworkRunning) return;
            Console.WriteLine("Listening on port " + AgkNet.Port);
            while (true)
            {
                Thread.Sleep(100);
                List<AgKmessage> messages;
                lock (AgkNet.Messages)
                {
                    messages = new List<AgKmessage>(AgkNet.Messages);
                    AgkNet.Messages.Clear();
                }
                foreach (var message in messages)
                {
                    Console.WriteLine(message.Type1 + "," + message.Type2 + ": " + message.Msg);
                    if (message.Type1 == (int)PktMessageType1.ERROR) continue;
                    for (var i = 0; i < AgkNet.Client.Length; i++)
                    {
                        if (!AgkNet.Client[i].FlgInUse) continue;
                        AgkNet.Client[i].SendMessage(message.Msg);
                        AgkNet.SendResult(i, PktResultEnum.Version, message.Type1, message.Type2);
                    }
                }
            }
        }
    }
}
