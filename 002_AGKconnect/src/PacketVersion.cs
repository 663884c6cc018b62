/*
* CLASS : PacketVersion (max value 255)
* This class is currently not implemented. It is setup to handle different versions of
* AGK sending data to the server. This is useful because updates to AGK will send different
* packets. This is also useful in instances where users have different versions of the application
* so the server does not hang indefinitely from attempting to receive data packets incorrectly.
*/

namespace AGKconnect
{
    /// <summary>
    /// Values are not read by any code shown here; the header notes a limit of 255.
    /// </summary>
    static class PacketVersion
    {
        /// <summary>
        /// Together with MinorVersion this describes version 0.1.
        /// </summary>
        public static int MajorVersion = 0;
        public static int MinorVersion = 1;
    }
}
