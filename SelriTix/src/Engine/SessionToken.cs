/*
 * Wraps a token string behind three factory methods, for an empty token, a new GUID or a caller's
 * token, with a settable Ttl that starts at -1.
 */
using System;

namespace SelriTix.Engine
{
    public class SessionToken
    {
        public int Ttl { get; set; } = -1;

        internal readonly string Token;

        private SessionToken(string token)
        {
            Token = token;
        }
        public static SessionToken Default()
        {
            return new SessionToken("");
        }

        public static SessionToken Unique()
        {
            return new SessionToken(Guid.NewGuid().ToString());
        }

        public static SessionToken Custom(string token)
        {
            return new SessionToken(token);
        }
    }
}
