using System;
using System.Runtime.ExceptionServices;

namespace VelleVan
{
    public class SiCAPISceneBase : IDisposable
    {
        public SiCAPISceneBase()
        {
        }

        private void InternalDispose()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            this.InternalDispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
