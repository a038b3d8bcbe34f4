// Stand-in for the message bus of the native VelleVan runtime ("RT", the product's C++ CAD core inside the
// mixed-mode VelleVan assembly). It keeps the proxy function pointers that the managed message handlers register
// under their message name, builds an RT message in unmanaged memory from a managed payload and calls the proxy
// through its function pointer as the C++ host did, and receives the messages the GUI posts or sends.
// RT message layout (SiCRTMessageBase and every SiCRTMessage*): the payload block pointer, an element/action
// value and two flags. A payload block holds a GCHandle to the managed object it was built from (no native
// layout of the payloads is known). Host programs use Dispatch/DispatchXml, PostXml, TakePosted and ToXml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

public static unsafe class SiCRTMessageBus
{
    private sealed class Entry { public IntPtr Proxy; public Type DataType; }

    private static readonly Dictionary<string, Entry> proxies = new Dictionary<string, Entry>(StringComparer.OrdinalIgnoreCase);
    private static readonly List<KeyValuePair<string, object>> posted = new List<KeyValuePair<string, object>>();
    private static readonly Dictionary<Type, XmlSerializer> serializers = new Dictionary<Type, XmlSerializer>();
    [ThreadStatic] private static List<IntPtr> temporaries;

    // the C++ host called these messages' callbacks with (element, bEnableWindow[, bIsVisible]) instead of a message
    private static readonly HashSet<string> valueMessages = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
    {
        "GUIEnableWindowCADLevel2", "GUIEnableWindowCAILevel2", "GUIEnableWindowCAMLevel2",
        "GUIEnableWindowStackCollectLevel2", "GUIEnableWindowStackDesignLevel2", "GUIEnableWindowAdministrationLevel2"
    };

    /// <summary>Message name of a handler or RT message name: "SiCAPIMessageGUICountdown", "SiCRTMessageGUICountdown" and "GUICountdown" give "GUICountdown".</summary>
    public static string NameOf(string name)
    {
        foreach (string prefix in new[] { "SiCAPIMessage", "SiCRTMessage" })
            if (name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return name.Substring(prefix.Length);
        return name;
    }

    /// <summary>Message name of a message class: the class that derives from SiCAPIMessageHandler&lt;T&gt; or SiCAPIMessageBase.</summary>
    public static string NameOf(Type type)
    {
        while (type.BaseType != null && type.BaseType != typeof(VelleVan.SiCAPIMessageBase)
               && !(type.BaseType.IsGenericType && type.BaseType.GetGenericTypeDefinition() == typeof(VelleVan.SiCAPIMessageHandler<>)))
            type = type.BaseType;
        return NameOf(type.Name);
    }

    internal static bool Register(string name, IntPtr proxy, Type dataType)
    {
        lock (proxies) proxies[NameOf(name)] = new Entry { Proxy = proxy, DataType = dataType };
        return true;
    }

    internal static void Unregister(string name, IntPtr proxy)
    {
        lock (proxies)
            if (proxies.TryGetValue(NameOf(name), out Entry e) && e.Proxy == proxy) proxies.Remove(NameOf(name));
    }

    /// <summary>The payload type (TData) of the handler registered under the name, or null.</summary>
    public static Type DataTypeOf(string name) { lock (proxies) return proxies.TryGetValue(NameOf(name), out Entry e) ? e.DataType : null; }

    /// <summary>Names of the registered handlers.</summary>
    public static string[] Registered() { lock (proxies) { var k = new string[proxies.Count]; proxies.Keys.CopyTo(k, 0); return k; } }

    /// <summary>Builds an RT message from the payload and calls the proxy registered under the name; false if none is registered.</summary>
    public static bool Dispatch(string name, object payload)
    {
        Entry e;
        lock (proxies) if (!proxies.TryGetValue(NameOf(name), out e)) return false;
        SiCRTMessageBase* msg = Build(null, payload);
        try
        {
            if (valueMessages.Contains(NameOf(name)))
            {
                int element = Convert.ToInt32(Field(payload, "eElement"));
                byte enable = (bool)Field(payload, "bEnableWindow") ? (byte)1 : (byte)0;
                if (NameOf(name).EndsWith("AdministrationLevel2", StringComparison.OrdinalIgnoreCase))
                    ((delegate* unmanaged[Stdcall]<int, byte, byte, void>)e.Proxy)(element, enable, (bool)Field(payload, "bIsVisible") ? (byte)1 : (byte)0);
                else
                    ((delegate* unmanaged[Stdcall]<int, byte, void>)e.Proxy)(element, enable);
            }
            else
            {
                ((delegate* unmanaged[Stdcall]<SiCRTMessageBase*, void>)e.Proxy)(msg);
            }
        }
        finally
        {
            DeleteMessage(msg);
            FreeTemporaries();
        }
        return true;
    }

    /// <summary>Dispatch with the payload given as XML of the registered handler's payload type.</summary>
    public static bool DispatchXml(string name, string xml)
    {
        Type t = DataTypeOf(name);
        if (t == null) return false;
        return Dispatch(name, SerializerOf(t).Deserialize(new StringReader(xml)));
    }

    /// <summary>
    /// Posts as the GUI does: the message class named (handler through SiCAPIMessageManager, else a new message) posts the
    /// value read from the XML; the root element names its type (VelleVan.Consts or "string"). The RT receives it (TakePosted).
    /// </summary>
    public static void PostXml(string name, string xml)
    {
        Assembly asm = typeof(SiCRTMessageBus).Assembly;
        Type message = null;
        foreach (Type t in LoadableTypes())
            if (!t.IsAbstract && t.IsSubclassOf(typeof(VelleVan.SiCAPIMessageBase)) && string.Equals(NameOf(t), NameOf(name), StringComparison.OrdinalIgnoreCase)) message = t;
        if (message == null) throw new ArgumentException("no message " + name, nameof(name));
        string root = System.Xml.Linq.XElement.Parse(xml).Name.LocalName;
        Type type = root == "string" ? typeof(string) : asm.GetType("VelleVan.Consts." + root, true);
        object value = SerializerOf(type).Deserialize(new StringReader(xml));
        var msg = message.IsSubclassOf(typeof(VelleVan.SiCAPIMessageHandlerBase))
            ? VelleVan.SiCAPIMessageManager.Instance.GetHandler(message) : (VelleVan.SiCAPIMessageBase)Activator.CreateInstance(message);
        msg.Post(value);
    }

    /// <summary>The types of the VelleVan assembly that load (its WPF types don't under Mono).</summary>
    public static Type[] LoadableTypes()
    {
        try { return typeof(SiCRTMessageBus).Assembly.GetTypes(); }
        catch (ReflectionTypeLoadException e) { return Array.FindAll(e.Types, t => t != null); }
    }

    /// <summary>The messages posted or sent to the RT since the last call (message name, managed payload), oldest first.</summary>
    public static KeyValuePair<string, object>[] TakePosted()
    {
        lock (posted) { var r = posted.ToArray(); posted.Clear(); return r; }
    }

    /// <summary>XML of a payload (as the host prints it).</summary>
    public static string ToXml(object payload)
    {
        if (payload == null) return "";
        var w = new StringWriter();
        SerializerOf(payload.GetType()).Serialize(w, payload);
        return w.ToString();
    }

    // the XML form of a payload type leaves out its IntPtr fields (native pointers and handles)
    private static XmlSerializer SerializerOf(Type type)
    {
        lock (serializers)
        {
            if (!serializers.TryGetValue(type, out XmlSerializer serializer))
            {
                var overrides = new XmlAttributeOverrides();
                foreach (FieldInfo f in type.GetFields())
                    if (f.FieldType == typeof(IntPtr)) overrides.Add(f.DeclaringType, f.Name, new XmlAttributes { XmlIgnore = true });
                serializers[type] = serializer = new XmlSerializer(type, overrides);
            }
            return serializer;
        }
    }

    // receives a message posted by the GUI: the RT takes the payload the message carries
    internal static void Post(string name, SiCRTMessageBase* msg)
    {
        object payload = msg == null ? null : (msg->m_pData != null ? Managed(msg->m_pData) : (object)msg->m_nValue);
        lock (posted) posted.Add(new KeyValuePair<string, object>(NameOf(name), payload));
    }

    // receives a message sent by the GUI: the RT has taken it when Send returns, as with Post here
    internal static void Send(string name, SiCRTMessageBase* msg) => Post(name, msg);

    internal static SiCRTMessageBase* NewMessage()
    {
        var msg = (SiCRTMessageBase*)Marshal.AllocHGlobal(sizeof(SiCRTMessageBase));
        *msg = default(SiCRTMessageBase);
        return msg;
    }

    // writes the payload into the message (allocated when null): a payload block for it, its value when it is an enum/int
    internal static SiCRTMessageBase* Build(SiCRTMessageBase* msg, object payload)
    {
        if (msg == null) msg = NewMessage();
        FreeData(msg->m_pData);
        msg->m_pData = payload == null ? null : NewData(payload);
        object value = payload is Enum || payload is int ? payload : Field(payload, "eElement");
        if (value is Enum || value is int) msg->m_nValue = Convert.ToInt32(value);
        return msg;
    }

    internal static void DeleteMessage(void* msg)
    {
        if (msg == null) return;
        FreeData(((SiCRTMessageBase*)msg)->m_pData);
        Marshal.FreeHGlobal((IntPtr)msg);
    }

    // copy = the C++ copy assignment: the target drops its payload and takes a copy of the source's
    internal static void Copy(void* dst, void* src)
    {
        if (dst == null || src == null || dst == src) return;
        var d = (SiCRTMessageBase*)dst; var s = (SiCRTMessageBase*)src;
        FreeData(d->m_pData);
        *d = *s;
        d->m_pData = s->m_pData == null ? null : NewData(Managed(s->m_pData));
    }

    // get payload = the address of the message's payload field
    internal static void** Payload(void* msg) { return &((SiCRTMessageBase*)msg)->m_pData; }

    internal static int Value(void* msg) { return ((SiCRTMessageBase*)msg)->m_nValue; }

    // a payload block: a GCHandle to the managed object
    internal static void* NewData(object managed)
    {
        var p = (IntPtr*)Marshal.AllocHGlobal(2 * IntPtr.Size);
        p[0] = GCHandle.ToIntPtr(GCHandle.Alloc(managed));
        p[1] = IntPtr.Zero;
        return p;
    }

    internal static void FreeData(void* data) { Destroy(data, 1); }

    // destruct = release what a payload block holds; delete = free its memory; destroy(flags) = the scalar deleting destructor
    internal static void Destruct(void* data)
    {
        if (data == null) return;
        IntPtr h = *(IntPtr*)data;
        if (h != IntPtr.Zero) GCHandle.FromIntPtr(h).Free();
        *(IntPtr*)data = IntPtr.Zero;
    }

    internal static void Delete(void* data) { if (data != null) Marshal.FreeHGlobal((IntPtr)data); }

    internal static void Destroy(void* data, uint flags) { Destruct(data); if ((flags & 1) != 0) Delete(data); }

    // convert = the managed object the payload block was built from
    internal static object Managed(void* data)
    {
        if (data == null) return null;
        IntPtr h = *(IntPtr*)data;
        return h == IntPtr.Zero ? null : GCHandle.FromIntPtr(h).Target;
    }

    internal static T To<T>(void* data) { return (T)Managed(data); }

    // a native string that lives until the current dispatch has returned
    internal static char* Temp(string s)
    {
        if (s == null) return null;
        IntPtr p = Marshal.StringToHGlobalUni(s);
        (temporaries ?? (temporaries = new List<IntPtr>())).Add(p);
        return (char*)p;
    }

    // a native slot holding the pointer, living as long as Temp's strings
    internal static void* TempBox(char* s)
    {
        IntPtr p = Marshal.AllocHGlobal(IntPtr.Size);
        *(char**)p = s;
        (temporaries ?? (temporaries = new List<IntPtr>())).Add(p);
        return (void*)p;
    }

    private static void FreeTemporaries()
    {
        if (temporaries == null) return;
        foreach (IntPtr p in temporaries) Marshal.FreeHGlobal(p);
        temporaries.Clear();
    }

    internal static object Field(object o, string name)
    {
        if (o == null) return null;
        FieldInfo f = o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        if (f != null) return f.GetValue(o);
        PropertyInfo p = o.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        return p?.GetValue(o, null);
    }
}

/// <summary>An RT message: the payload block, an element/action value, two flags.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct SiCRTMessageBase
{
    internal void* m_pData;
    internal int m_nValue;
    internal byte m_bFlag1;
    internal byte m_bFlag2;

    public void Copy(void* src) { fixed (SiCRTMessageBase* p = &this) SiCRTMessageBus.Copy(p, src); }
}
