/*
 * Manages the glue objects that feed functions to Lua. SiCLuaGlueCollection keeps a list of
 * SiILuaGlue objects, calling RegisterLuaFunctions with its synchronizing object when one is added
 * and UnregisterLuaFunctions when one is removed. Single handlers added by name go into an
 * internal SiCLuaHandlerCollection, created on first use and itself added to that list; those
 * handlers are registered natively one by one. Disposing removes every glue object in reverse
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Threading;

namespace VelleVan
{
    /// <summary>
    /// Holds handlers with unique names; its glue hooks do nothing because its handlers are
    /// registered and unregistered individually.
    /// </summary>
    internal class SiCLuaHandlerCollection : SiCLuaGlueBase
    {
        ///////////////////////////////////////////////////////////////

        // Kann in der abgeleiteten Klasse angelegt werden,
        // da nach dem Einsammeln erfolgt,
        // kann aber auch im Konstruktor erfolgen.
        public override void RegisterLuaFunctions(ISynchronizeInvoke synchronizeInvoke)
        {
            // nop
        }

        public override void UnregisterLuaFunctions()
        {
            // nop
        }

        /// <summary>
        /// Adding the same instance again counts as success; a different handler with an existing
        /// name is rejected and the list stays unchanged.
        /// </summary>
        public bool AddHandler(SiCAPILuaHandler handler)
        {
            SiCAPILuaHandler exist = GetHandler(handler.FunctionName);
            if ((object)handler == exist)
            {
                return true;
            }
            if (exist != null)
            {
                return false;
            }

            HandlerList.Add(handler);
            return true;
        }

        /// <summary>
        /// Unregisters natively before dropping the handler from the list; returns false when no
        /// handler has that name.
        /// </summary>
        public bool RemoveHandler(string functionName)
        {
            SiCAPILuaHandler handler = GetHandler(functionName);
            if (handler == null)
            {
                return false;
            }

            handler.Unregister();

            return HandlerList.Remove(handler);
        }

        public bool RemoveHandler(SiCAPILuaHandler handler)
        {
            // Unregister runs only for a handler held here; Remove then reports whether anything
            // was removed.
            if (HasHandlers && HandlerList.Contains(handler))
            {
                handler.Unregister();
            }

            return HandlerList.Remove(handler);
        }
    }

    internal partial class SiCLuaGlueForStatics : SiCLuaGlueBase
    {
        ///////////////////////////////////////////////////////////////

        // Kann in der abgeleiteten Klasse angelegt werden,
        // da nach dem Einsammeln erfolgt,
        // kann aber auch im Konstruktor erfolgen.
        override public void RegisterLuaFunctions(ISynchronizeInvoke synchronizeInvoke)
        {
        }
        
        override public void UnregisterLuaFunctions()
        {
        }

    }

    public class SiCLuaGlueCollection : IDisposable
    {
        List<SiILuaGlue> glueList;
        SiCLuaHandlerCollection singleHandlers;
        /// <summary>
        /// Passed to every glue's RegisterLuaFunctions and to each single handler's Register; null
        /// when the parameterless constructor was used.
        /// </summary>
        readonly ISynchronizeInvoke synchronizeInvoke;

        public SiCLuaGlueCollection(ISynchronizeInvoke synchronizeInvoke)
        {
            this.synchronizeInvoke = synchronizeInvoke;
        }

        public SiCLuaGlueCollection()
        {
        }

        // must be called in an UI-Thread !!!
        // !!! MULTITHREADING !!! doesn't work
        public void AddAll(Assembly assembly)
        {
            // The glue scans the assembly first and is dropped if it found nothing, so an assembly
            // without glue functions leaves the list unchanged.
            var glue = new SiCLuaGlueForStatics(assembly);

            if (!glue.HasHandlers)
            {
                return;
            }

            Add(glue);
        }
        
        public void RemoveAll()
        {
            if (glueList != null)
            {
                // Walks backwards because Remove deletes from glueList; going forward would skip
                // the entry after each removed one.
                for (int n = glueList.Count - 1; n >= 0; --n)
                {
                    Remove(glueList[n]);
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Both branches remove everything, so glue functions are unregistered whichever way
            // disposal is reached.
            if (disposing)
            {
                RemoveAll();
            }
            else
            {
                RemoveAll();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region IDisposable Members
        #endregion

        #region SiCLuaGlueCollection.AddHandler(...)

        bool AddHandler(SiCAPILuaHandler handler)
        {
            // The first single handler creates the internal collection and adds it to glueList,
            // where its RegisterLuaFunctions does nothing.
            if (singleHandlers == null)
            {
                singleHandlers = new SiCLuaHandlerCollection();
                Add(singleHandlers);
            }

            bool done = singleHandlers.AddHandler(handler);

            // Register returns false for a handler already registered, and that result is not
            // passed on.
            if (done)
            {
                handler.Register(synchronizeInvoke);
            }

            return done;
        }

        /// <summary>
        /// Returns null when another handler already uses the name; a non-null result reflects that
        /// name check, not whether native registration succeeded.
        /// </summary>
        public SiCAPILuaHandler AddHandler(string theGlueName, SiCAPILuaHandler.GlueFunctionDelegate theGlueFunction, string theGlueHelp)
        {
            SiCAPILuaHandler result = new SiCAPILuaHandler(theGlueName, theGlueFunction, theGlueHelp);
            
            return AddHandler(result) ? result : null;
        }

        #endregion

        #region SiCLuaGlueCollection.RemoveHandler(...)

        bool RemoveHandler(SiCAPILuaHandler handler)
        {
            if (singleHandlers == null)
            {
                return false;
            }

            return singleHandlers.RemoveHandler(handler);
        }

        public bool RemoveHandler(string functionName)
        {
            if (singleHandlers == null)
            {
                return false;
            }

            return singleHandlers.RemoveHandler(functionName);
        }

        #endregion

        #region Auslesen der SiCLuaGlue

        /// <summary>
        /// Null until the first Add; SiCLuaTypeDescriptor reads it to find descriptors.
        /// </summary>
        internal List<SiILuaGlue> GlueList
        {
            get
            {
                return glueList;
            }
        }

        // must be called in an UI-Thread !!!!
        // !!! MULTITHREADING is a problem with Dispatcher and Handlers (RegisterLuaFunctions) !!!
        internal void Add(SiILuaGlue glue)
        {
            if (glueList == null)
            {
                glueList = new List<SiILuaGlue>();
            }
            // Registration runs before the list insert, so a glue whose RegisterLuaFunctions
            // throws is not kept.
            glue.RegisterLuaFunctions(synchronizeInvoke);
            glueList.Add(glue);
        }

        // must be called in an UI-Thread !!!!
        // !!! MULTITHREADING is a problem with Dispatcher and Handlers (UnregisterLuaFunctions) !!!
        internal bool Remove(SiILuaGlue glue)
        {
            if (glueList == null)
            {
                return false;
            }
            // Only a glue that was in the list gets UnregisterLuaFunctions, so removing the same
            // glue twice unregisters it once.
            if (glueList.Remove(glue))
            {
                // unregister SiCAPILuaHandler
                glue.UnregisterLuaFunctions();
                return true;
            }
            return false;
        }

        #endregion
    }
    
}
