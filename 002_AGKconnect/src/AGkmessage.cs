/*
* CLASS : AGKmessage
* This class stores a centralized location for all messages being sent/received
* to/from the server.
*/
namespace AGKconnect
{
    public class AgKmessage
    {
        /// <summary>
        /// 120 marks a disconnect or an error produced by the server itself.
        /// </summary>
        public int Type1;
        public int Type2;
        public string Msg;              // used for messages that may contain text
    }
}
