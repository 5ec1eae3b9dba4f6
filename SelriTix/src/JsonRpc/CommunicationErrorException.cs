/*
 * A serializable exception with the three standard constructors: none, a message, or a message
 * plus the exception that caused it.
 */
using System;

namespace SelriTix.JsonRpc
{
	[Serializable]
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
