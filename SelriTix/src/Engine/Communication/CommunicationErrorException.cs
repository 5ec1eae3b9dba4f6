/*
 * Custom exception that adds no members of its own and offers the three standard Exception
 * constructors: empty, message, and message with inner exception.
 */
using System;

namespace SelriTix.Engine.Communication
{
    public class CommunicationErrorException : Exception
    {
        public CommunicationErrorException()
        {
        }

        public CommunicationErrorException(string message) : base(message)
        {
        }

        public CommunicationErrorException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
