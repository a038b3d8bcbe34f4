/*
 * Holds the scene type given at construction for derived classes; the parameterless constructor
 * leaves m_eSceneType at its enum's zero value. Dispose runs an empty cleanup hook and suppresses
 * finalization.
 */
using System;
using System.Runtime.ExceptionServices;

namespace VelleVan
{
    public class SiCAPISceneBase : IDisposable
    {
        public SiCAPISceneBase()
        {
        }

        protected Consts.ESCENETYPES m_eSceneType;

        public SiCAPISceneBase(Consts.ESCENETYPES eSceneType)
        {
            m_eSceneType = eSceneType;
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
