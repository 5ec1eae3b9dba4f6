/*
 * An exception that carries only a message, with no inner exception or extra data.
 */
using System;
namespace SelriTix.Engine
{
  public class MasterObjectException : Exception
  {
    public MasterObjectException(string msg)
      : base(msg)
    {
      
    }
  }
}
