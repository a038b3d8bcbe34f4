using System;
using System.Runtime.ExceptionServices;

namespace VelleVan
{
    /// <summary>
    /// Abstract base class for messages
    /// </summary>
    public abstract partial class SiCAPIMessageBase : IDisposable
    {
        public unsafe SiCAPIMessageBase()
        {
            unsafe
            {
                // The native message pointer starts as null; SetMessage assigns it later.
                m_pMessage = (SiCRTMessageBase*)0;
            }
        }

        /// <summary>
        /// SetMessage stores this pointer as given, without copying or releasing anything.
        /// </summary>
        public unsafe SiCRTMessageBase* m_pMessage;

        /// <summary>
        /// Asynchronously post a message, non blocking, must be implemented in deriving classes
        /// </summary>
        public virtual void Post(System.Object obj)
        {
            // The base implementation always throws, so any derived class that gets posted must
            // override Post.
            throw new ArgumentException("Post not implemented !");
        }

        /// <summary>
        /// Synchronously send a message, blocking call, must be implemented in deriving classes
        /// </summary>
        public virtual void Send(System.Object obj)
        {
            throw new ArgumentException("Send not implemented !");
        }

        /// <summary>
        /// Replaces the stored pointer; the previous value is overwritten as is.
        /// </summary>
        public virtual unsafe void SetMessage(SiCRTMessageBase* pMessage)
        {
            m_pMessage = pMessage;
        }

        public virtual unsafe SiCRTMessageBase* GetMessage()
        {
            return m_pMessage;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.InternalDispose();
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the GC not to run a finalizer for this object once it has been disposed
            // explicitly.
            GC.SuppressFinalize(this);
        }

    }
}
