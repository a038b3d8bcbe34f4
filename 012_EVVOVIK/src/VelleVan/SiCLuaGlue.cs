/*
 * Defines the contract for objects that expose glue functions to Lua, and a base class that builds
 * SiCAPILuaHandler lists by reflection. AddLuaFunctions scans a type's public methods for
 * SiCLuaFunctionAttribute and accepts only void methods taking (object, SiCAPILuaEventArgs). It
 * derives a dotted name checked by CheckName and stores a new handler in the lazily created list
 * without registering it. Derived classes decide in RegisterLuaFunctions and
 * UnregisterLuaFunctions what to do with that list; SiCLuaGlue implements both as no-ops.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace VelleVan
{
    public interface SiILuaGlue
    {
        void RegisterLuaFunctions(ISynchronizeInvoke synchronizeInvoke);

        void UnregisterLuaFunctions();
    };

    public abstract class SiCLuaGlueBase : SiILuaGlue
    {
        /// <summary>
        /// Stays null until HandlerList is first read; readers that must not create it copy this
        /// field instead.
        /// </summary>
        private List<SiCAPILuaHandler> handlerList;

        // Kann in der abgeleiteten Klasse angelegt werden,
        // da nach dem Einsammeln erfolgt,
        // kann aber auch im Konstruktor erfolgen.
        public abstract void RegisterLuaFunctions(ISynchronizeInvoke synchronizeInvoke);

        public abstract void UnregisterLuaFunctions();

        public bool HasHandlers
        {
            get
            {
                // Reads the field once so the null check and Count use the same list.
                List<SiCAPILuaHandler>  myList = handlerList;
                return myList != null && myList.Count > 0;
            }
        }

        /// <summary>
        /// Linear search with ordinal string equality; returns the first handler with that name, or
        /// null when no list exists yet.
        /// </summary>
        protected SiCAPILuaHandler GetHandler(string function)
        {
            List<SiCAPILuaHandler>  myList = handlerList;
            if (myList == null)
            {
                return null;
            }

            foreach (SiCAPILuaHandler p in myList)
            {
                if (p.FunctionName == function)
                {
                    return p;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns how many handlers were added. Methods that fail a check are written to the debug
        /// output and skipped, and names already present are skipped without output.
        /// </summary>
        protected int AddLuaFunctions(Type type, string nameSpace, bool forStatic)
        {
            int n = 0;
            // Type.GetMethods() returns public methods only, inherited ones included; forStatic
            // then keeps either the static or the instance ones.
            MethodInfo[] methodInfos = type.GetMethods();
            for (int f = 0; f < methodInfos.Length; f++)
            {
                MethodInfo member = methodInfos[f];
                if (forStatic != member.IsStatic)
                {
                    continue;
                }
                // Passing true also finds the attribute on overridden base methods; only the first
                // attribute found is used.
                object[] x = member.GetCustomAttributes(typeof(SiCLuaFunctionAttribute), true);

                if (x.Length == 0)
                {
                    continue;
                }
                if (member.ReturnType != typeof(void))
                {
                    System.Diagnostics.Debug.WriteLine("VelleVan.SiCLuaGlueRegister: " + "Der Return-Typ muss void sein.");
                    continue;
                }

                ParameterInfo[] parameterInfos = member.GetParameters();
                if (parameterInfos.Length != 2)
                {
                    System.Diagnostics.Debug.WriteLine("VelleVan.SiCLuaGlueRegister: " + "Die Funktionsparameter-Anzahl muss 2 sein.");
                    continue;
                }
                if (parameterInfos[0].ParameterType != typeof(object))
                {
                    System.Diagnostics.Debug.WriteLine("VelleVan.SiCLuaGlueRegister: " + "Der erste Parameter muss ein Object sein.");
                    continue;
                }
                if (parameterInfos[1].ParameterType != typeof(SiCAPILuaEventArgs))
                {
                    System.Diagnostics.Debug.WriteLine("VelleVan.SiCLuaGlueRegister: " + "Der zweite Parameter muss ein SiCAPILuaEventArgs sein.");
                    continue;
                }

                string theGlueName = member.Name;
                SiCLuaFunctionAttribute a = (SiCLuaFunctionAttribute)x[0];
                // The attribute's name replaces the method name only when CheckName accepts it; a
                // rejected name drops the method rather than falling back to its own name.
                if (!string.IsNullOrEmpty(a.Function))
                {
                    int pos = CheckName(a.Function);
                    if (pos < 0)
                    {
                        theGlueName = a.Function;
                    }
                    else
                    {
                        System.Diagnostics.Debug.WriteLine("VelleVan.SiCLuaGlueRegister: " + string.Format("Der Funktionsname im SiCLuaFunctionAttribute ist in {0}.{1} [{2}] nicht gültig.", type.FullName, theGlueName, pos));
                        continue;
                    }
                }
                string fullName = nameSpace;
                // A dot is inserted only when neither side supplies one: "app" with "Run" gives
                // "app.Run", "app." also gives "app.Run", and an empty namespace gives "Run".
                if (nameSpace.Length > 0 && !nameSpace.EndsWith(".") && !theGlueName.StartsWith("."))
                {
                    fullName = nameSpace + ".";
                }
                fullName = fullName + theGlueName;
                // The first handler for a name wins; a later method with the same full name is
                // ignored and not counted.
                if (GetHandler(fullName) != null)
                {
                    continue;
                }
                SiCAPILuaHandler g;
                // Static methods bind without a target; instance methods are bound to this glue
                // object, which also becomes the handler's Context.
                if (forStatic)
                {
                    g = new SiCAPILuaHandler(fullName, (SiCAPILuaHandler.GlueFunctionDelegate)Delegate.CreateDelegate(typeof(SiCAPILuaHandler.GlueFunctionDelegate), member), a.Help);
                }
                else
                {
                    g = new SiCAPILuaHandler(fullName, (SiCAPILuaHandler.GlueFunctionDelegate)Delegate.CreateDelegate(typeof(SiCAPILuaHandler.GlueFunctionDelegate), this, member), a.Help, this);
                }
                HandlerList.Add(g);
                ++n;
            }
            return n;
        }

        /// <summary>
        /// Creates the list on first access, so afterwards HasHandlers no longer sees null,
        /// although it stays false until something is added.
        /// </summary>
        protected List<SiCAPILuaHandler> HandlerList
        {
            get
            {
                if (handlerList == null)
                {
                    handlerList = new List<SiCAPILuaHandler>();
                }
                return handlerList;
            }
        }

        // Es wird die Position des ersten ungültigen Zeichens, ab der 1,
        // oder 0, wenn das erste Zeichen bereits ungüldig ist, zurückgegeben.
        // Ist der Name in Ordnung, wird -1 zurükgegeben.
        protected static int CheckName(string name)
        {
            // An empty or null name counts as invalid at position 0. Examples: "a.b1" gives -1,
            // "1a" gives 0, "a.1" gives 2 because the digit starts a new part, and "a-b" gives 1.
            if (string.IsNullOrEmpty(name))
            {
                return 0;
            }
            bool firstChar = true;
            for (int pos = 0; pos < name.Length; pos++)
            {
                char ch = name[pos];
                if (Char.IsDigit(ch))
                {
                    if (firstChar)
                    {
                        return pos;
                    }
                }
                else if (Char.IsLetter(ch) || ch == '_')
                {
                    firstChar = false;
                }
                else if (ch == '.')
                {
                    // Der Punkt muss in diesem Fall einen neuen Namensteil beginnen.
                    firstChar = true;
                }
                else
                {
                    return pos;
                }
            }
            return -1;
        }

        public SiCLuaGlueBase()
        {
        }
    }

    public class SiCLuaGlue : SiCLuaGlueBase
    {
        private string nameSpace;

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
}
