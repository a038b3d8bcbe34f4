using NLog;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using VelleVan.NLogger;
using VelleVan.Consts;

namespace VelleVan
{
    /// <summary>
    /// Implementation of CLR data structures and methods.
    /// </summary>
    internal class SiCLuaObjectContext
    {
        private SiCLuaTypeDescriptor m_object;

        /// <summary>
        /// Null until the first Add. More than one entry means the member is overloaded, and Invoke
        /// then picks the overload by the argument types.
        /// </summary>
        private List<MemberInfo> m_memberInfos;

        /// <summary>
        /// Class for invaking a member of the CLR.
        /// </summary>
        /// <param name="obj">The class wrapper.</param>
        /// <param name="info">The member which was found.</param>
        public SiCLuaObjectContext(SiCLuaTypeDescriptor obj, MemberInfo info)
        {
            m_object = obj;
            Add(info);
        }

        /// <summary>
        /// Class for invaking a member of the CLR.
        /// </summary>
        /// <param name="obj">The class wrapper.</param>
        public SiCLuaObjectContext(SiCLuaTypeDescriptor obj)
        {
            m_object = obj;
        }

        /// <summary>
        /// Add MemberInfos
        /// </summary>
        /// <param name="info">The member which was found.</param>
        public void Add(MemberInfo info)
        {
            if (m_memberInfos == null)
            {
                m_memberInfos = new List<MemberInfo>(1);
            }
            m_memberInfos.Add(info);
        }

        /// <summary>
        /// MemberInfo Name of the first member info.
        /// </summary>
        public string MemberName
        {
            get
            {
                if (m_memberInfos != null && m_memberInfos.Count > 0)
                {
                    return m_memberInfos[0].Name;
                }
                return null;
            }
        }

        /// <summary>
        /// The first member info.
        /// </summary>
        public MemberInfo FirstMemberInfo
        {
            get
            {
                if (m_memberInfos != null && m_memberInfos.Count > 0)
                {
                    return m_memberInfos[0];
                }
                return null;
            }
        }
       
        /// <summary>
        /// Is the 1. member static?
        /// </summary>
        public bool IsMethodStatic
        {
            get
            {
                MemberInfo info = FirstMemberInfo;

                // No member, a type, and any member other than a method or a field count as
                // static, so Invoke takes no instance from the parameters.
                if (info == null)
                {
                    return true;
                }
                if ((info.MemberType & MemberTypes.TypeInfo) != 0)
                {
                    return true;
                }
                else if ((info.MemberType & MemberTypes.Method) != 0)
                {
                    return ((MethodBase)info).IsStatic;
                }
                else if ((info.MemberType & MemberTypes.Field) != 0)
                {
                    return ((FieldInfo)info).IsStatic;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Invove a matched method.
        /// </summary>
        /// <param name="args">The context data.</param>
        public void Invoke(SiCAPILuaEventArgs args)
        {
            // Invoke needs at least one member added, since FirstMemberInfo is null otherwise.
            // Results go onto args in this order: the return value, then the out parameters.
            int nParamCount  = args.Parameters.Count;
            int nInstanceShift = 0;
            MemberInfo info  = FirstMemberInfo;
            if ((info.MemberType & MemberTypes.TypeInfo) != 0)
            {
                Type classType = (Type)info;
                // A type called without arguments is built by its parameterless constructor;
                // Activator throws if the type has none.
                if (nParamCount == 0)
                {
                    args.Results.Add(Activator.CreateInstance(classType));
                    return;
                }
            }

            // For a type, the class is the type itself; for a member, it is the type it was
            // reflected from.
            var classType2 = (info.MemberType & MemberTypes.TypeInfo) != 0 ? (Type)info : info.ReflectedType;
            object instance = null;
            if (!IsMethodStatic)
            {
                if (nParamCount <= 0)
                {
                    throw new SiCLuaException("LuaMethod: Wrong numbers of arguments (1-n).");
                }
                instance = args.Parameters[0];
                // A call written obj:method(...) passes obj as the first parameter. A call written
                // obj.method(...) leaves it missing or of another type.
                if (instance != null && classType2.IsInstanceOfType(instance))
                {
                    nInstanceShift = 1;                    
                }
                else
                {
                    throw new SiCLuaException(string.Format("LuaMethod: Instance is not a {0}. Do you use '.' instead of ':' ?", classType2));
                }
            }
            // nInstanceShift is 1 exactly when Parameters[0] is the instance.
            object[] luaParams = args.GetParameters(nInstanceShift);
            var types  = GetTypes(luaParams);

            bool hasReturn = true;
            MethodBase method;
            if ((info.MemberType & MemberTypes.Method) != 0)
            {
                method = (MethodBase)info;
                // With overloads, the method is looked up by the runtime types of the arguments,
                // and a nil argument is typed as object.
                if (m_memberInfos.Count > 1)
                {
                    BindingFlags flags = (IsMethodStatic
                                    ? BindingFlags.Static
                                    : BindingFlags.Instance) | BindingFlags.Public | BindingFlags.InvokeMethod;
                    
                    method = classType2.GetMethod(info.Name, flags, null, types, null);
                    if (method == null)
                    {
                        throw new SiCLuaException(string.Format("Invoke: Cannot match Method {0} in {1}.", info.Name, classType2));
                    }
                }
                // A void method adds no return value to the results.
                hasReturn = ((MethodInfo)method).ReturnType != typeof(void);
            }
            else 
            {
                // A single constructor is used without matching its parameter types; with several,
                // the argument types select one.
                var constructors = classType2.GetConstructors();
                if (constructors.Length > 1)
                {
                    method = classType2.GetConstructor(types);
                    if (method == null)
                    {
                        throw new SiCLuaException(string.Format( "Invoke: Cannot match Constructor for Type {0}.", classType2 ));
                    }
                }
                else
                {
                    method = constructors[0];
                }
            }

            var paramInfos = method.GetParameters();

            // Each argument is converted to the type of the parameter at the same position, so
            // there must be no more arguments than parameters.
            for (int i = 0; i < luaParams.Length; ++i )
            {
                luaParams[i] = Convert(luaParams[i], paramInfos[i]);
            }
            
            if ((info.MemberType & MemberTypes.Method) == 0)
            {
                // The constructor runs through Activator with the converted arguments; the matched
                // method only supplies the parameter types.
                args.Results.Add(Activator.CreateInstance(classType2, luaParams));
            }
            else
            {
                var result = method.Invoke(instance, luaParams);
                if (hasReturn)
                {
                    args.Results.Add(result);
                }
                // Out parameters follow the return value in declaration order. For example, bool
                // TryParse(string, out int) gives Lua (true, 42). Ref parameters are not returned,
                // because IsOut is false for them.
                for (int i = 0; i < luaParams.Length; ++i)
                {
                    var param = paramInfos[i];
                    if (param.IsOut)
                    {
                        args.Results.Add(luaParams[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Convert a value to the destanation type representing by reflection data.
        /// </summary>
        /// <param name="param">The value of the parameter.</param>
        /// <param name="info">The destanatond type, representing by reflection data.</param>
        /// <returns>A converted value in the destination type.</returns>
        public object Convert(object param, ParameterInfo info)
        {
            // A nil argument passes through unconverted.
            if (param == null)
            {
                return null;
            }
            if (info.ParameterType.IsInstanceOfType(param))
            {
                return param;
            }
            else if (param.GetType() == typeof(double) && info.ParameterType.IsEnum)
            {
                return Enum.ToObject(info.ParameterType, (long)((double)param));
            }
            // Everything else goes through IConvertible, which rounds: double 2.5 becomes int 2
            // and 3.7 becomes 4. A type without a conversion throws InvalidCastException.
            return System.Convert.ChangeType(param, info.ParameterType);
        }

        /// <summary>
        /// Evaluate a Type for each element in the list.
        /// </summary>
        /// <param name="params">A list with arguments.</param>
        /// <returns>Return an array of types with the same count as the paramerter; a nil value is typed as object.</returns>
        public Type[] GetTypes(object[] @params)
        {
            int count   = @params.Length;
            var types   = new Type[count];
            for (var i = 0; i < count; ++i)
            {
                var param = @params[i];
                if (param == null)
                {
                    types[i] = typeof(object);
                    continue;
                }
                types[i] = param.GetType();
            }
            return types;
        }

        /// <summary>
        /// Returns the lib name (Example: 'System.Collections.Generic.Dictionary' will be 'Dictionary'). 
        /// </summary>
        /// <param name="type">The type to extract the name.</param>
        /// <param name="bShort">Returns the type name if true otherwise returns the fullname.</param>
        /// <returns>The name for the Lib of the type.</returns>
        public static string GetLibNameOfType(Type type, bool bShort)
        {
            var name = type.Name;
            // Generic arguments are appended in their short form. Dictionary<string, int> becomes
            // Dictionary_String_Int32, and List<List<int>> becomes List_List_Int32.
            if (type.IsGenericType)
            {
                var index = name.IndexOf('`');
                if (index >= 0)
                {
                    name = name.Substring(0, index);
                }

                var types = type.GetGenericArguments();
                for (var i = 0; i < types.Length; ++i)
                {
                    var arg = types[i];
                    name += "_" + GetLibNameOfType(arg, true);
                }
            }
            else if (type.IsArray)
            {
                // Each [] becomes O: Int32[] gives Int32_O, and Int32[][] gives Int32_OO.
                var index = name.IndexOf('[');
                if (index >= 0)
                {
                    name = name.Substring(0, index) + '_' + name.Substring(index).Replace("[]", "O");
                }
            }

            if (bShort)
            {
                return name;
            }
            var namespaze = type.Namespace;
            // Types in the global namespace have a null Namespace and keep the bare name.
            if (string.IsNullOrEmpty(namespaze))
            {
                return name;
            }
            return namespaze + "." + name;
        }
    }

    /// <summary>
    /// Helper class for searching a .NET Type.
    /// </summary>
    internal class SiCLuaTypeSearcher
    {
        /// <summary>
        /// A list of asssemblies to search for the type.
        /// </summary>
        private List<Assembly> assemblies;

        /// <summary>
        /// Constructor
        /// </summary>
        internal SiCLuaTypeSearcher()
        {
            assemblies = new List<Assembly>();
        }

        /// <summary>
        /// Gets a .NET Type.
        /// </summary>
        /// <param name="typeName">Fullname of the Type</param>
        /// <param name="assembly">The assembly in which the type will searched.</param>
        /// <param name="recusive">Search also referenced assemblies.</param>
        /// <returns>Type representing the .NET Type.</returns>
        internal Type GetType(string typeName, Assembly assembly, bool recusive)
        {
            // Each assembly is visited at most once per searcher, which also ends reference
            // cycles. Because the list is never cleared, every lookup needs a new searcher.
            if (assemblies.Contains(assembly))
            {
                return null;
            }
            assemblies.Add(assembly);

            // The name is matched case-sensitively, and a type that is not found gives null
            // instead of throwing.
            var type = assembly.GetType(typeName, false, false);
            if (type != null)
            {
                return type;
            }
            
            if (recusive)
            {
                // The search goes depth-first in reference order, and the first match wins.
                var child = assembly.GetReferencedAssemblies();
                for (int i = 0; i < child.Length; ++i)
                {
                    var name = child[i];
                    // Assembly.Load throws when a referenced assembly cannot be found, and that
                    // ends the whole search.
                    var ay   = Assembly.Load(name);
                    type = GetType(typeName, ay, recusive);
                    if (type != null)
                    {
                        return type;
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Compares methods by their names.
    /// </summary>
    internal class MethodNameComparer : IComparer<MethodInfo>
    {
        /// <summary>
        /// Compares the names of two methods culture invariant.
        /// </summary>
        /// <param name="x">The first method.</param>
        /// <param name="y">The second method.</param>
        /// <returns>The result of the name comparison.</returns>
        public virtual int Compare(MethodInfo x, MethodInfo y)
        {
            // An invariant-culture comparison keeps the order independent of the current culture.
            return System.Collections.Comparer.DefaultInvariant.Compare(x.Name, y.Name);
        }
    }
}
