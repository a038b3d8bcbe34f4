/*
 * Fans the messages of one PInvokeChannel out to registered handlers and sends outgoing Dtos
 * through that channel. Binding happens in the constructor, before any Register call, so messages
 * that arrive earlier reach no handler. The handler list is shared under a lock and copied for
 * each dispatch.
 */
using System;
using System.Collections.Generic;
using Dto;

namespace PInvoke
{
  /// <summary>
  /// Base of the service agents: the handlers registered here receive the messages of the agent's channel.
  /// </summary>
  public abstract class PInvokeFilter : IPInvokeHandler
  {
    public enum HttpVerbs
    {
      Create,
      Read,
      Update,
      Delete
    }

    private readonly PInvokeChannel _channel;

    // handlers with a null verb receive every message
    private readonly List<KeyValuePair<HttpVerbs?, EventHandler<HandlerEventArgs>>> _handlers =
      new List<KeyValuePair<HttpVerbs?, EventHandler<HandlerEventArgs>>>();

    /// <summary>
    /// If the channel was bound before, Bind returns true at once and this filter's OnReceived is
    /// never wired in.
    /// </summary>
    protected PInvokeFilter(PInvokeChannel channel)
    {
      _channel = channel;
      _channel.Bind(OnReceived);
    }

    public event EventHandler<HandlerEventArgs> MessageSend;

    public void Register(EventHandler<HandlerEventArgs> handler)
    {
      lock (_handlers)
      {
        _handlers.Add(new KeyValuePair<HttpVerbs?, EventHandler<HandlerEventArgs>>(null, handler));
      }
    }

    public void Register(EventHandler<HandlerEventArgs> handler, HttpVerbs verb)
    {
      lock (_handlers)
      {
        _handlers.Add(new KeyValuePair<HttpVerbs?, EventHandler<HandlerEventArgs>>(verb, handler));
      }
    }

    public void Send(IDto item)
    {
      // Local subscribers see the Dto before the channel serializes and sends it; copying the
      // delegate first avoids a race with unsubscription.
      var messageSend = MessageSend;
      if (messageSend != null)
        messageSend(this, new HandlerEventArgs(item));

      _channel.Send(item);
    }

    private void OnReceived(HttpVerbs? verb, object value)
    {
      List<KeyValuePair<HttpVerbs?, EventHandler<HandlerEventArgs>>> handlers;
      lock (_handlers)
      {
        handlers = new List<KeyValuePair<HttpVerbs?, EventHandler<HandlerEventArgs>>>(_handlers);
      }

      var args = new HandlerEventArgs(value);
      foreach (var handler in handlers)
      {
        // A null key matches any verb, and a message whose type names no verb reaches only the
        // null-key handlers.
        if (handler.Key == null || handler.Key == verb)
          handler.Value(this, args);
      }
    }
  }
}
