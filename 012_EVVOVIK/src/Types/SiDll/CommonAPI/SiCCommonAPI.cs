#region Using directives
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Resources;
using VelleVan.Consts;
using System.Runtime.CompilerServices;
using System.Windows;
#endregion


namespace VelleVan
{
    #region SiCCommonAPI class
    //-------------------------------------------------------------------------------------------------
    /// <summary>
    /// <para>SiCCommonAPI provides common library management and ways of multiple inheritance 
    /// by encapsulating the desired API.</para>
    /// <para>Any API class can be inherited from such this kind of class and expanded
    /// with any desired addition.</para>
    /// </summary>
    //-------------------------------------------------------------------------------------------------
    public class SiCCommonAPI<theClass> : IDisposable
      where theClass : new()
    {
    
        /// <summary>
        /// The type initializer creates this once for each closed generic type, so
        /// SiCCommonAPI&lt;A&gt;.Instance and SiCCommonAPI&lt;B&gt;.Instance are separate objects.
        /// </summary>
        private static readonly theClass instance = new theClass();

        public static theClass Instance
        {
            get { return instance; }
        }
        #region attributes

        /// <summary> indicates whether the instance has been successfully been initialized </summary>
        protected Boolean m_bInstanceInitialized;

        /// <summary> indicates whether the GUI has been started with success </summary>
        protected Boolean m_bGUIStarted;

        #endregion

        #region public methods
        /// <summary>default constructor</summary>
        protected SiCCommonAPI()
        {
            m_bInstanceInitialized = false;
            m_bGUIStarted = false;
        }
        
        /// <summary>explicit Dispose</summary>
        public void Dispose()
        {
            Dispose(true);
            // Stops a finalizer in a derived class from running after an explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// get API handler. Can be overloaded in derived classes to return the
        /// API handler of the current application
        /// </summary>
        public virtual SiICommonAPIHandler GetHandler()
        {
            // Returns null unless it is overridden, so callers must handle a null handler.
            return null;
        }

        /// <summary>
        /// check if instance initialized
        /// </summary>
        /// <returns>true if successfully initialized</returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual Boolean IsInstanceInitialized()
        {
            // MarshalAs U1 above passes the bool to native callers as a single byte.
            return m_bInstanceInitialized;
        }

        /// <summary>
        /// check if GUI has been started
        /// </summary>
        /// <returns>true if successfully started</returns>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public virtual Boolean IsGUIStarted()
        {
            return m_bGUIStarted;
        }
        #endregion
        

        #region methods to overwrite if "Dispose" has to be handled correctly by derived classes
        /// <summary>explicit Dispose</summary>
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
        }
        #endregion





    }
    //-------------------------------------------------------------------------------------------------
   
    #endregion
}
