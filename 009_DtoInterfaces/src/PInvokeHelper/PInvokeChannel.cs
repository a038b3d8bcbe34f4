using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Dto;
using NLog;

namespace PInvoke
{
  /// <summary>
  /// A service agent's end of the native message channel: binds a callback under the agent's name, turns the
  /// (type, message) pairs the host pushes into a verb and a Dto, and hands sent Dtos to the host as XML.
  /// </summary>
  public abstract class PInvokeChannel
  {
    private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

    // the native side holds only a function pointer: the delegates must stay alive as long as it may call them
    private static readonly Dictionary<string, PInvokeChannelDelegate> BoundDelegates = new Dictionary<string, PInvokeChannelDelegate>();

    private PInvokeChannelDelegate _channelDelegate;

    protected PInvokeChannel(Type dtoType, Type agentNameType)
    {
      DtoType = dtoType;
      ServiceAgentName = agentNameType.Name;
    }

    public Type DtoType { get; private set; }

    public string ServiceAgentName { get; private set; }

    public abstract bool PInvokeChannelBind(string serviceAgentName, PInvokeChannelDelegate pfn);

    public abstract bool PInvokeChannelMessage(string serviceAgentName, string type, string message);

    /// <summary>
    /// Binds the channel once; every message the host pushes reaches <paramref name="received"/>
    /// with its verb (null when the type names none) and its Dto (null when the message is empty).
    /// </summary>
    public bool Bind(Action<PInvokeFilter.HttpVerbs?, object> received)
    {
      if (_channelDelegate != null)
        return true;

      _channelDelegate = (type, message) => OnMessage(type, message, received);
      lock (BoundDelegates)
      {
        BoundDelegates[ServiceAgentName] = _channelDelegate;
      }

      var bound = PInvokeChannelBind(ServiceAgentName, _channelDelegate);
      if (!bound)
        Logger.Error("{0} could not bind to the native channel", ServiceAgentName);
      return bound;
    }

    public bool Send(IDto item)
    {
      return PInvokeChannelMessage(ServiceAgentName, item.GetType().Name, MessageSerializer.Serialize(item));
    }

    private bool OnMessage(string type, string message, Action<PInvokeFilter.HttpVerbs?, object> received)
    {
      try
      {
        PInvokeFilter.HttpVerbs verb;
        var hasVerb = Enum.TryParse(type, true, out verb);
        received(hasVerb ? verb : (PInvokeFilter.HttpVerbs?)null, ReadDto(message));
        return true;
      }
      catch (Exception exc)
      {
        Logger.Fatal(exc);
        return false;
      }
    }

    private object ReadDto(string message)
    {
      if (string.IsNullOrEmpty(message))
        return null;

      string rootName;
      using (var reader = XmlReader.Create(new System.IO.StringReader(message)))
      {
        reader.MoveToContent();
        rootName = reader.LocalName;
      }

      return MessageSerializer.Deserialize(FindDtoType(rootName), message);
    }

    private Type FindDtoType(string name)
    {
      if (DtoType.Name == name)
        return DtoType;

      var fullName = typeof(IDto).Namespace + "." + name;
      var type = DtoType.Assembly.GetType(fullName)
                 ?? typeof(IDto).Assembly.GetType(fullName)
                 ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName)).FirstOrDefault(t => t != null);
      if (type == null)
        throw new InvalidOperationException(string.Format("{0}: no Dto class {1}", ServiceAgentName, fullName));
      return type;
    }
  }
}
