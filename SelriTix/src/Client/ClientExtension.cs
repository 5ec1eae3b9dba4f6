/*
 * Builds short random IDs of five capital letters from one shared Random, locked because Random
 * must not be used by several threads at once.
 */
using System;
using System.Linq;

namespace SelriTix.Client
{
    public static class ClientExtension
    {
        private static readonly Random Rnd = new Random();

        public static string GetCid()
        {
            lock (Rnd)
            {
                return string.Join("",Enumerable.Range(0, 5).Select(i => (char)Rnd.Next(65, 90)));
            }
        }
    }
}
