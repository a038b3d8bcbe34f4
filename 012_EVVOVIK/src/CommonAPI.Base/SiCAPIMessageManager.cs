using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace VelleVan
{
    /// <summary>
    /// This singleton keeps instances of SiCAPIMessageHandlerBase classes, one per type (SiCAPIMessageHandlerBase specialization).
    /// Handlers are created by AddHandler() or on demand by GetHandler(). On ExitInstance(), it will unregister each handler's callbacks.
    /// </summary>
    public sealed class SiCAPIMessageManager : IDisposable
    {
        /// <summary>
        /// Created eagerly, once per application domain, before the first access to Instance.
        /// </summary>
        private static readonly SiCAPIMessageManager instance = new SiCAPIMessageManager();

        protected bool m_bInited;

        /// <summary>
        /// Holds one handler per exact runtime type used as the key.
        /// </summary>
        protected readonly Dictionary<Type, SiCAPIMessageHandlerBase> m_dictHandlers;

        /// <summary>
        /// The accessor which must be used to get the (unique) instance.
        /// </summary>
        public static SiCAPIMessageManager Instance
        {
            get { return instance; }
        }

        private SiCAPIMessageManager()
        {
            m_bInited = false;
            // The copy source is empty, so the dictionary starts empty with the default Type
            // comparer.
            m_dictHandlers = new Dictionary<Type, SiCAPIMessageHandlerBase>(new Dictionary<Type, SiCAPIMessageHandlerBase>());
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose(bool disposing)
        {
            this.InternalDispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void InternalDispose()
        {
        }

        /// <summary>
        /// initializes singleton
        /// </summary>
        public bool InitInstance()
        {
            // Only the first call returns true; later calls change nothing and return false.
            if (m_bInited)
            {
                return false;
            }
            m_bInited = true;

            return true;
        }

        /// <summary>
        /// clears the singleton
        /// </summary>
        public void ExitInstance()
        {
            // Handlers are only unregistered. They stay in the dictionary and m_bInited stays
            // true, so a later InitInstance still returns false.
            UnregisterHandlers();
        }

        /// <summary>
        /// checks if instance is inited
        /// </summary>
        public bool IsInited()
        {
            return m_bInited;
        }

        /// <summary>
        /// function to post a typed message
        /// calls the Post() method on the object passed, so the object must implement this function
        /// </summary>
        /// <param name="msg"></param>
        public void Post(SiCAPIMessageBase msg)
        {
            if(msg!=null)
            {
                msg.Post();
            }
        }

        /// <summary>
        /// function to send a typed message
        /// calls the Send() method on the object passed, so the object must implement this function
        /// </summary>
        /// <param name="msg"></param>
        public void Send(SiCAPIMessageBase msg)
        {
            if (msg != null)
            {
                msg.Send();
            }
        }
        /// <summary>
        /// function to send an untyped message
        /// calls the Send() method on the object passed, so the object must implement this function
        /// </summary>
        /// <param name="actionObject"></param>
        public void Send(object actionObject)
        {
            // Objects that do not derive from SiCAPIMessageBase are ignored without an error.
            if ((actionObject != null) && ( actionObject.GetType().IsSubclassOf(typeof(SiCAPIMessageBase))))
            {
                SiCAPIMessageBase actionObjectToSend = (SiCAPIMessageBase) actionObject;
                if (actionObjectToSend != null)
                {
                    actionObjectToSend.Send();
                }
            }
        }


        /// <summary>
        /// adds a typed message handler to the list which must be derived from the SiCAPIMessageHandlerBase class
        /// </summary>
        /// <param name="type"></param>
        public bool AddHandler(Type type)
        {
            // Adding the same type twice throws; a null type makes ContainsKey throw
            // ArgumentNullException.
            if (m_dictHandlers.ContainsKey(type))
            {
                throw new ArgumentException("SiCAPIMessageManager::AddHandler() Handler already added !", type.ToString());
            }
            // The type needs a public parameterless constructor. A type that is not a handler
            // throws InvalidCastException here, and nothing is added.
            SiCAPIMessageHandlerBase pHandlerBase = (SiCAPIMessageHandlerBase)Activator.CreateInstance(type);
            m_dictHandlers.Add(type, pHandlerBase);
            return true;
        }

        /// <summary>
        /// gets a typed message handler from the list which must be derived from the SiCAPIMessageHandlerBase class,
        /// if the handler was not previously added, it will auugment the list with the required type automatically
        /// </summary>
        /// <param name="type"></param>
        public SiCAPIMessageHandlerBase GetHandler(Type type)
        {
            SiCAPIMessageHandlerBase result = null;
            // Only strict subclasses pass, so SiCAPIMessageHandlerBase itself is rejected.
            if (!type.IsSubclassOf(typeof(SiCAPIMessageHandlerBase)))
            {
                throw new ArgumentException("SiCAPIMessageManager::GetHandler() Invalid type !", type.ToString());
            }
            // The first request for a type creates its handler.
            if (!m_dictHandlers.ContainsKey(type))
            {
                AddHandler(type);
            }
            result = null;
            if (m_dictHandlers.TryGetValue(type, out result))
            {
                return (SiCAPIMessageHandlerBase)result;
            }
            else
            {
                throw new ArgumentException("SiCAPIMessageManager::GetHandler() Handler not found !", type.ToString());
            }

        }

        /// <summary>
        /// unregisters all message handlers in the list
        /// </summary>
        protected void UnregisterHandlers()
        {
            KeyValuePair<Type, SiCAPIMessageHandlerBase> kv;
            // The dictionary must not change during this loop. An UnregisterAll that adds a
            // handler for a new type would make the enumeration throw InvalidOperationException.
            foreach (KeyValuePair<Type, SiCAPIMessageHandlerBase> current in m_dictHandlers)
            {
                kv = current;
                kv.Value.UnregisterAll();
            }
        }
    }
}
