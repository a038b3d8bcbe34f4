/*
 * Declares a handler that sends IDto items and raises MessageSend, plus a delegate that receives
 * type and message as UTF-16 string pointers.
 */
using System;
using System.Runtime.InteropServices;
using Dto;

namespace PInvoke
{
  public interface IPInvokeHandler
  {
    event EventHandler<HandlerEventArgs> MessageSend;

    void Send(IDto item);
  }

  public delegate bool PInvokeChannelDelegate([MarshalAs(UnmanagedType.LPWStr)] string type, [MarshalAs(UnmanagedType.LPWStr)] string message);
}
