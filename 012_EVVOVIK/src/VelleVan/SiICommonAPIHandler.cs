/*
 * Abstract base for a GUI integration handler that supplies version and culture information
 * through overridable methods and implements the Dispose pattern, leaving Dispose(bool) as an
 * empty hook for derived classes.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelleVan
{
    /// <summary>SiICommonAPIHandler is the base API for GUI integration.</summary>
    public abstract class SiICommonAPIHandler : IDisposable
    {
        #region protected methods

        /// <summary>constructor</summary>
        protected SiICommonAPIHandler()
        {
        }

        /// <summary>
        /// Prefers the ProductVersion from the entry executable's file; if that string is empty it
        /// falls back to the assembly version of this library, formatted as
        /// major.minor.build.revision.
        /// </summary>
        protected virtual string GetAssemblyVersion()
        {
            FileVersionInfo assemblyVersionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
            if (assemblyVersionInfo.ProductVersion.Length > 0)
            {
                return assemblyVersionInfo.ProductVersion;
            }

            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// UI culture name of the calling thread, for example "en-US"; GetCultureLCID returns that
        /// culture's LCID, for example 1033 for en-US.
        /// </summary>
        protected virtual string GetCulture()
        {
            return System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
        }

        protected virtual Int32 GetCultureLCID()
        {
            return System.Threading.Thread.CurrentThread.CurrentUICulture.LCID;
        }



        #region Dispose code
        /// <summary>
        /// Derived classes override this to release their resources; the public Dispose calls it
        /// with true and then suppresses finalization.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>explicit Dispose</summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    #endregion

    }
    
}
