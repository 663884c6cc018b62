/*
* CLASS : PacketRequest
* This class is currently not implemented. It is setup to handle requests from the client
* to the server.
*/
namespace AGKconnect
{
    /// <summary>
    /// Not used by the networking code; requests are decoded straight into AgKmessage.
    /// </summary>
    public class PacketRequest
    {
        public int Request;
        public int Data1;
        public int Data2;
        public int Data3;

        public PacketRequest()
        {
        }
    }
}
