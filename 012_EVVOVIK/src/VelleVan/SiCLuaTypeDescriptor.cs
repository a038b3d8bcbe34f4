/*
 * Exposes a .NET type to Lua as a set of glue handlers, with one descriptor per type. A static
 * SiCLuaGlueCollection keeps the descriptors. AddDescriptor adds one per type, optionally up the
 * base chain, and the collection's Add triggers RegisterLuaFunctions, which fills the handler list
 * once through CollectMethods. CollectMethods adds the shared "__gc" handler, "__tostring", an
 * optional "new", get_/set_ handlers for public fields, and one handler per public method name
 * with its overloads grouped in one SiCLuaObjectContext. These handlers run through four static
 * dispatchers that read that context back from the sending handler.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;

namespace VelleVan
{
    public partial class SiCLuaTypeDescriptor : SiCLuaGlueBase
    {
        /// <summary>
        /// Name reported by GetLibraryName; it may change only while Registered is false.
        /// </summary>
        private string m_libraryName;
        private Type m_type;
        private bool m_bRegistered;

        #region SiILuaGlue-Members

        ///////////////////////////////////////////////////////////////

        // Kann in der abgeleiteten Klasse angelegt werden,
        // da nach dem Einsammeln erfolgt,
        // kann aber auch im Konstruktor erfolgen.
        public override void RegisterLuaFunctions(ISynchronizeInvoke synchronizeInvoke)
        {
            // After the first collection the list holds at least "__gc" and "__tostring", so
            // HasHandlers stops later calls from adding duplicates.
            if (!m_bRegistered && !HasHandlers)
            {
                CollectMethods(synchronizeInvoke);
            }
        }
        
        public override void UnregisterLuaFunctions()
        {
        }

        #endregion

        #region SiCLuaTypeDescriptor-Member

        #region Properties

        public string LibraryName
        {
            get
            {
                return m_libraryName;
            }
            set
            {
                if (m_libraryName != value)
                {
                    if (m_bRegistered)
                    {
                        throw new InvalidOperationException("Object is registred. LibraryName must not changed.");
                    }
                    m_libraryName = value;
                }
            }
        }

        public bool Registered
        {
            get
            {
                return m_bRegistered;
            }
        }

        #endregion

        ///////////////////////////////////////////////////////////////////////////

        #region internal statics

        internal static String GetLibraryName(Type type, bool acceptBaseTypes)
        {
            // Checks the exact type first; with acceptBaseTypes it climbs BaseType until a
            // descriptor is found or the chain ends. For Derived : Base with only Base described,
            // true returns Base's library name and false returns null.
            if (m_descriptors == null)
            {
                return null;
            }

            for ( ; ; )
            {
                SiCLuaTypeDescriptor m_descr = GetDescriptor(type);
                if (m_descr != null)
                {
                    return m_descr.m_libraryName;
                }
                type = type.BaseType;
                if (acceptBaseTypes && type != null)
                {
                    continue;
                }
                break;
            }
            
            return null;
        }
        
        internal static SiCLuaTypeDescriptor GetDescriptor(Type type)
        {
            if (m_descriptors == null || m_descriptors.GlueList == null)
            {
                return null;
            }

            // The foreach casts every entry, so this collection must contain only descriptors.
            foreach (SiCLuaTypeDescriptor m_descr in m_descriptors.GlueList)
            {
                if (m_descr.m_type == type)
                {
                    return m_descr;
                }
            }
            
            return null;
        }

        internal static int AddDescriptor(Type type, bool baseTypesToo)
        {
            if (m_descriptors == null)
            {
                // Created without a synchronizing object, so every descriptor receives null in
                // RegisterLuaFunctions and its handlers get no ISynchronizeInvoke.
                m_descriptors = new SiCLuaGlueCollection();
            }

            int count = 0;
            // The do-while handles the given type once in every case; with baseTypesToo it
            // continues up to System.Object, whose BaseType is null. For class C : B with nothing
            // described yet, it adds C, B and Object and returns 3.
            do
            {
                // Types already described are skipped and not counted, so repeating a call adds
                // nothing.
                if (GetDescriptor(type) == null)
                {
                    m_descriptors.Add(new SiCLuaTypeDescriptor(type));
                    ++count;
                }
                type = type.BaseType;
            }
            while (baseTypesToo && type != null);

            return count;
        }

        internal static int RemoveDescriptor(Type type, bool baseTypesToo)
        {
            if (m_descriptors == null)
            {
                return 0;
            }

            // Walks the same chain as AddDescriptor and counts only descriptors actually found and
            // removed.
            int count = 0;
            do
            {
                SiCLuaTypeDescriptor m_descr = GetDescriptor(type);
                if (m_descr != null)
                {
                    m_descriptors.Remove(m_descr);
                    ++count;
                }
                type = type.BaseType;
            }
            while (baseTypesToo && type != null);

            return count;
        }

        static internal Type GetType(string typeName)
        {
            if (typeName == null)
            {
                throw new ArgumentNullException("typeName");
            }

            // The entry assembly is the starting point handed to SiCLuaTypeSearcher.
            Assembly callingAssembly = Assembly.GetEntryAssembly();
            
            return new SiCLuaTypeSearcher().GetType(typeName, callingAssembly, true);
        }

        #endregion

        #region static Lua-Glue-SiCAPILuaHandler's

        /// <summary>
        /// Shared by all descriptors and created together on the first CollectMethods; the null
        /// check on m_luaToString guards all four.
        /// </summary>
        protected static SiCAPILuaHandler.GlueFunctionDelegate m_luaToString = null;
        protected static SiCAPILuaHandler.GlueFunctionDelegate m_luaMethod = null;
        protected static SiCAPILuaHandler.GlueFunctionDelegate m_luaGetField = null;
        protected static SiCAPILuaHandler.GlueFunctionDelegate m_luaSetField = null;

        #endregion

        #region private

        ///////////////////////////////////////////////////////////////////////////

        void CollectMethods(ISynchronizeInvoke synchronizeInvoke)
        {
            if (m_luaToString == null)
            {
                m_luaToString = LuaToString;
                m_luaMethod = LuaMethod;
                m_luaGetField = LuaGetField;
                m_luaSetField = LuaSetField;
            }

            IList<SiCAPILuaHandler> m_list = HandlerList;

            // The same static "__gc" handler instance goes into every descriptor's list.
            m_list.Add(SiCAPILuaHandler.LuaGcHandler);
            m_list.Add(new SiCAPILuaHandler(synchronizeInvoke, "__tostring", m_luaToString, null,
                                new SiCLuaObjectContext(this)));

            // A "new" handler exists only for concrete types that are value types or have a public
            // constructor; its context carries the type itself rather than methods.
            if (!m_type.IsAbstract && !m_type.IsInterface && (m_type.IsValueType || m_type.GetConstructors().Length != 0))
            {
                m_list.Add(new SiCAPILuaHandler(synchronizeInvoke, "new", m_luaMethod, "Create an instance of " + m_type.FullName,
                                    new SiCLuaObjectContext(this, m_type)));
            }

            // GetFields() returns public instance and static fields. Each gets a get_ handler and,
            // unless readonly or const, a set_ handler; for example, "Count" yields get_Count and
            // set_Count. These field handlers are created with no synchronizing object.
            FieldInfo[] m_fields = m_type.GetFields();
            for (int n = 0; n < m_fields.Length; ++n)
            {
                FieldInfo m_field = m_fields[n];

                m_list.Add(new SiCAPILuaHandler(null, "get_" + m_field.Name, m_luaGetField, null,
                                    new SiCLuaObjectContext(this, m_field)));

                if (!m_field.IsInitOnly && !m_field.IsLiteral)
                {
                    m_list.Add(new SiCAPILuaHandler(null, "set_" + m_field.Name, m_luaSetField, null,
                                new SiCLuaObjectContext(this, m_field)));
                }
            }

            MethodInfo[] m_methods;
            SiCLuaObjectContext m_ctxSave;
            string m_nameSave;
            
            m_methods = m_type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod);

            // Sorting by name puts overloads next to each other so the loop can group them; the
            // first flush passes a null name, which AddMethod ignores.
            Array.Sort(m_methods, new MethodNameComparer());
            m_nameSave = null;
            m_ctxSave = null;
            // For Add(int), Add(string) and Clear(): the first Add starts a context and the second
            // joins it. Clear then flushes "Add" with two overloads and starts its own context,
            // and the call after the loop flushes "Clear".
            for (int n = 0; n < m_methods.Length; ++n)
            {
                MethodInfo m_method = m_methods[n];
                string s = m_method.Name;

                if (m_nameSave != s)
                {
                    AddMethod(m_nameSave, m_ctxSave, synchronizeInvoke);
                    m_nameSave = s;
                    m_ctxSave = new SiCLuaObjectContext(this);
                }
                m_ctxSave.Add(m_method);
            }
            AddMethod(m_nameSave, m_ctxSave, synchronizeInvoke);

            // Static methods are grouped in a separate pass, so a static and an instance method
            // with the same name produce two separate handlers.
            m_methods = m_type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod);
            Array.Sort(m_methods, new MethodNameComparer());
            m_nameSave = null;
            m_ctxSave = null;
            for (int n = 0; n < m_methods.Length; ++n)
            {
                MethodInfo m_method = m_methods[n];
                string s = m_method.Name;

                if (m_nameSave != s)
                {
                    AddMethod(m_nameSave, m_ctxSave, synchronizeInvoke);
                    m_nameSave = s;
                    m_ctxSave = new SiCLuaObjectContext(this);
                }
                m_ctxSave.Add(m_method);
            }
            AddMethod(m_nameSave, m_ctxSave, synchronizeInvoke);
        }

        ///////////////////////////////////////////////////////////////////////////

        void AddMethod(string name, SiCLuaObjectContext context, ISynchronizeInvoke synchronizeInvoke)
        {
            // Null arrives from the first flush in CollectMethods, before any group exists.
            if (name != null)
            {
                // Every method handler dispatches through LuaMethod; only the name differs.
                SiCAPILuaHandler.GlueFunctionDelegate m_delegate = m_luaMethod;
                // Normalisierung Lua-Methoden
                if (name == "op_Addition")
                {
                    name = "__add";
                }
                else if (name == "op_Subtraction")
                {
                    name = "__sub";
                }
                else if (name == "op_Multiply")
                {
                    name = "__mul";
                }
                else if (name == "op_Division")
                {
                    name = "__div";
                }
                else if (name == "op_Modulus")
                {
                    name = "__mod";
                }
                else if (name == "op_Equality")
                {
                    name = "__eq";
                }
                else if (name == "op_Inequality")
                {
                    name = "__ne";
                }
                else if (name == "op_GreaterThan")
                {
                    name = "__gt";
                }
                else if (name == "op_GreaterThanOrEqual")
                {
                    name = "__ge";
                }
                else if (name == "op_LessThan")
                {
                    name = "__lt";
                }
                else if (name == "op_LessThanOrEqual")
                {
                    name = "__le";
                }

                // Operator methods are stored under their mapped names, for example op_Addition as
                // "__add"; all other method names stay unchanged.
                HandlerList.Add(new SiCAPILuaHandler(synchronizeInvoke, name, m_delegate, null, context));
            }
        }

        ///////////////////////////////////////////////////////////////////////////

        static void LuaToString(object sender, SiCAPILuaEventArgs args)
        {
            // Expects exactly the object to convert; a null object yields an empty string rather
            // than an error.
            if (args.Parameters.Count != 1)
            {
                throw new SiCLuaException("LuaToString: Wrong numbers of arguments (1).");
            }
            object obj = args.Parameters[0];
            args.Results.Add(obj == null ? string.Empty : obj.ToString());
        }

        static void LuaMethod(object sender, SiCAPILuaEventArgs args)
        {
            object context = ((SiCAPILuaHandler)sender).Context;
            // The exact-type check rejects subclasses of SiCLuaObjectContext as well as a missing
            // context; the call, with its arguments and results, is handed to the context's
            // Invoke.
            if (context != null && context.GetType() == typeof(SiCLuaObjectContext))
            {
                ((SiCLuaObjectContext)context).Invoke(args);
            }
            else
            {
                throw new SiCLuaException("LuaMethod: No SiCLuaObjectContext defined.");
            }
        }

        static void LuaGetField(object sender, SiCAPILuaEventArgs args)
        {
            object context = ((SiCAPILuaHandler)sender).Context;

            if (context != null && context.GetType() == typeof(SiCLuaObjectContext))
            {
                // The cast assumes the context was built from a field, as CollectMethods does for
                // get_ and set_ handlers.
                FieldInfo field = (FieldInfo)((SiCLuaObjectContext)context).FirstMemberInfo;
                // Static fields ignore any parameters; instance fields need exactly the target
                // object.
                if (field.IsStatic)
                {
                    args.Results.Add(field.GetValue(null));
                }
                else
                {
                    if (args.Parameters.Count != 1)
                    {
                        throw new SiCLuaException("LuaGetField: Wrong numbers of arguments (1) -> (Instance-Object).");
                    }
                    args.Results.Add(field.GetValue(args.Parameters[0]));
                }
            }
            else
            {
                throw new SiCLuaException("LuaGetField: No SiCLuaObjectContext defined.");
            }
        }

        static void LuaSetField(object sender, SiCAPILuaEventArgs args)
        {
            object context = ((SiCAPILuaHandler)sender).Context;

            if (context != null && context.GetType() == typeof(SiCLuaObjectContext))
            {
                FieldInfo field = (FieldInfo)((SiCLuaObjectContext)context).FirstMemberInfo;
                // Static fields take one parameter, the value; instance fields take two, the
                // target and then the value. FieldInfo.SetValue throws if the value cannot be
                // assigned to the field's type.
                if (field.IsStatic)
                {
                    if (args.Parameters.Count != 1)
                    {
                        throw new SiCLuaException("LuaSetField: Wrong numbers of arguments (1) -> (Value).");
                    }
                    field.SetValue(null, args.Parameters[0]);
                }
                else
                {
                    if (args.Parameters.Count != 2)
                    {
                        throw new SiCLuaException("LuaSetField: Wrong numbers of arguments (2) -> (Instance-Object, Value).");
                    }
                    field.SetValue(args.Parameters[0], args.Parameters[1]);
                }
            }
            else
            {
                throw new SiCLuaException("LuaSetField: No SiCLuaObjectContext defined.");
            }
        }

        #endregion

        /////////////////////////////////////////////////////////////////////////////  // static members

        static SiCLuaGlueCollection m_descriptors = null;

        #endregion
    }
}
