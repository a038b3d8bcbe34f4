using System;
using System.Linq;

namespace VelleVan
{
  /// <summary>
  /// Ties the native registration to the MessageArrived subscribers. RegisterImpl runs on each add,
  /// and UnregisterImpl runs once the last subscriber is removed.
  /// </summary>
  public abstract class SiCAPIMessageHandler<TData>
    : SiCAPIMessageHandlerBase
  {
    public SiCAPIMessageHandler()
    {
    }

    public event MsgDelegate MessageArrived
    {
      add
      {
        // RegisterImpl runs on every add, not just the first. If it fails, the exception is thrown
        // but the subscriber stays attached.
        messageArrived += value;
        if (messageArrived != null)
        {
          if (!RegisterImpl())
            throw new InvalidOperationException("Register to RT failed");
        }
      }
      remove
      {
        messageArrived -= value;
        if (messageArrived == null)
        {
          // if all events are unregistered
          UnregisterImpl();
        }
      }
    }

    // raise an event from the message handler
    // the subscribers are called one by one in the order of addition which may not be what is expected if there are between them interdependencies - in such a case the user must be aware of this and take care of it
    protected void raise_MessageArrived(TData data)
    {
      if (messageArrived != null)
      {
        messageArrived(data); // never call it (even not in the SEH __try) directly from RT because if it throws and exception the RT will handle it in the name of the STK process
      }
    }

    // (abstract class) implementation of the extended interface
    public override bool Register(Delegate theDelegate)
    {
      // Throws InvalidCastException unless theDelegate is a MsgDelegate. A failed registration
      // throws rather than returning false.
      MessageArrived += (MsgDelegate)theDelegate;
      return true;
    }

    public override void Unregister(Delegate theDelegate)
    {
      MessageArrived -= (MsgDelegate)theDelegate;
    }

    public override void UnregisterAll()
    {
      // a simple way to unregister all events subscribers
      messageArrived = null;
      // the UnregisterImpl is not called here because no event subscriber is still there and the base class universal destructor would not call it
      // therefore it has to be called manually:
      UnregisterImpl();
    }

    public override Delegate GetDelegate()
    {
      return messageArrived;
    }

    // hands the proxy's function pointer to the RT under the message name; the RT message buffer is allocated here
    protected override unsafe bool RegisterProxyCallback()
    {
      if (m_pMessage == null)
        m_pMessage = SiCRTMessageBus.NewMessage();
      // The message name comes from the runtime type, so each subclass registers under its own
      // name.
      return SiCRTMessageBus.Register(SiCRTMessageBus.NameOf(GetType()), _ipProxy, typeof(TData));
    }

    protected override void UnregisterProxyCallback()
    {
      SiCRTMessageBus.Unregister(SiCRTMessageBus.NameOf(GetType()), _ipProxy);
    }

    // asynchronously post a typed message to the RT
    public virtual unsafe void Post(TData data)
    {
      // The built buffer replaces m_pMessage before Post runs.
      m_pMessage = SiCRTMessageBus.Build(m_pMessage, data);
      Post();
    }

    public delegate void MsgDelegate(TData data);
    #region inner
    private MsgDelegate messageArrived;
    #endregion //inner
  }
}
