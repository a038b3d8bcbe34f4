using System;

namespace PInvoke
{
  public class HandlerEventArgs : EventArgs
  {
    public HandlerEventArgs(object value)
    {
      Value = value;
    }

    /// <summary>
    /// The Dto carried by the message, null when the message had no content.
    /// </summary>
    public object Value { get; private set; }
  }
}
