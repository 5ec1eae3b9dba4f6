/*
 * Builds engine locations only through static factories, because the constructor is private.
 * LocalDesktop targets the loopback address and switches it to a direct Personal Edition
 * connection on the given port, 4848 unless stated.
 */
using System;
using System.Runtime.InteropServices;
using JsonRpc = SelriTix.JsonRpc;
namespace SelriTix.Engine
{
    [ComVisible(true)]
    public class Location : JsonRpc.Location, ILocation
    {
        public static ILocation LocalDesktop(int port = 4848)
        {
            ILocation loc = FromUri("http://127.0.0.1");
            loc.AsDirectConnectionToPersonalEdition(port);
            return loc;
        }

        public static ILocation FromUri(Uri uri)
        {
            return new Location(uri);
        }

        public static ILocation FromUri(string uri)
        {
            return FromUri(new Uri(uri));
        }

        private Location(Uri serverUri) : base(serverUri)
        {
        }
    }
}
