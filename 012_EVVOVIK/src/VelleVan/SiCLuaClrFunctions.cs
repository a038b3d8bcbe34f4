/*
 * Exposes .NET reflection to Lua scripts as a set of static callbacks: each reads its values from
 * args.Parameters, checks count and nil, resolves type arguments through GetTypeByLuaArg and
 * appends what it produces to args.Results. Types may be given either as a full type name, looked
 * up by SiCLuaTypeDescriptor.GetType, or as a System.Type value already obtained from TypeOf,
 * MakeGenericType or GetType. Errors are raised as SiCLuaException, while exceptions from
 * reflection itself, such as a missing constructor or member, are not caught here.
 */
using System;
using System.Reflection;
using System.Text;
using VelleVan.NLogger;

namespace VelleVan
{
    [SiCLuaAutoRegister("dotnet")]
    public class SiCLuaClrFunctions
    {
        #region Implementation

        /// <summary>
        /// Creates an object of the given type with the remaining values as constructor arguments;
        /// Activator.CreateInstance selects a public constructor by the runtime types of those
        /// values and throws when none matches.
        /// </summary>
        [SiCLuaFunction("New", "usage: New({\"full-type-name\"|System.Type} [, parameters]) -- Erzeugt ein .NET - Object.")]
        public static void LuaNew(object sender, SiCAPILuaEventArgs args)
        {
            // Only the type argument is required; any further values are constructor arguments.
            if (args.Parameters.Count < 1)
            {
                throw new SiCLuaException("Wrong numbers of arguments (1-n).");
            }

            object arg   = args.Parameters[0];
            if (arg == null)
            {
                throw new SiCLuaException("Argument 0 is nil");
            }
            // GetTypeByLuaArg throws for values that are neither string nor Type and returns null
            // for an unknown name, which is turned into an error below.
            Type type = GetTypeByLuaArg(arg);
            if (type == null)
            {
                throw new SiCLuaException("Argument 0: Type not found '" + arg + "'.");
            }

            var nativeObject = Activator.CreateInstance(type, args.GetParameters(1));
            args.Results.Add(nativeObject);
        }
        [SiCLuaFunction("TypeOf", "usage: TypeOf(\"full-type-name\") -- Gibt den .NET - Type zurück.")]
        public static void LuaTypeOf(object sender, SiCAPILuaEventArgs args)
        {
            if (args.Parameters.Count != 1)
            {
                throw new SiCLuaException("Wrong numbers of arguments (1).");
            }

            object arg = args.Parameters[0];
            if (arg == null)
            {
                throw new SiCLuaException("Argument 0 is nil");
            }
            // Unlike New, a name that cannot be resolved is not an error here: the null from
            // GetTypeByLuaArg is handed back to Lua as the result.
            Type type =  GetTypeByLuaArg(arg);
            args.Results.Add(type);
        }

        /// <summary>
        /// Builds a closed generic type from a base type and one type argument per further
        /// parameter, so the Lua call needs at least two values.
        /// </summary>
        [SiCLuaFunction("MakeGenericType", "usage: MakeGeneric(\"full-type-name\", \"full-type-name-gen1\" [,\"full-type-name-genN\"] ) -- Gibt den generischen .NET - Type zurück.")]
        public static void LuaMakeGenericType(object sender, SiCAPILuaEventArgs args)
        {
            int nArgs = args.Parameters.Count;
            if (nArgs < 2)
            {
                throw new SiCLuaException("Wrong numbers of arguments (2-n).");
            }

            object arg = args.Parameters[0];
            if (arg == null)
            {
                throw new SiCLuaException("Argument 0 is nil");
            }
            Type type  = GetTypeByLuaArg(arg);
            // When the base name resolves directly, MakeGenericType closes it with the resolved
            // arguments; it throws if their count does not match the type's generic parameters.
            if (type != null)
            {
                // One slot per value after the base type, so three parameters give a two-element
                // type array.
                var dTypeArgs = new Type[nArgs - 1];
                for (int i = 1; i < nArgs; ++i)
                {
                    var oArg = args.Parameters[i];
                    if (oArg == null)
                    {
                        throw new SiCLuaException(string.Format("Argument {0} is nil", i));
                    }
                    dTypeArgs[i-1] = GetTypeByLuaArg(oArg);
                }
                Type typeGeneric = type.MakeGenericType(dTypeArgs);
                args.Results.Add(typeGeneric);
            }
            else
            {
                // Otherwise the code builds the CLR name of the closed type and looks that up
                // instead. For "System.Collections.Generic.Dictionary" with two arguments this
                // gives System.Collections.Generic.Dictionary`2[[first assembly-qualified
                // name],[second assembly-qualified name]]: the backtick and count select the
                // generic definition, and each argument is bracketed with its assembly-qualified
                // name.
                StringBuilder strBuild = new StringBuilder(arg.ToString());
                strBuild.Append('`');
                strBuild.Append(nArgs -1);
                strBuild.Append('[');
                for (int i = 1; i < nArgs; ++i)
                {
                    var objArg = args.Parameters[i];
                    if (objArg == null)
                    {
                        throw new SiCLuaException(string.Format("Argument {0} is nil", i));
                    }
                    Type typeArg = GetTypeByLuaArg(objArg);
                    if (typeArg == null)
                    {
                        throw new SiCLuaException(string.Format("Argument {0}: Type '{1}' cannot found",  i, objArg));
                    }

                    // The comma goes only between arguments, never before the first.
                    if (i > 1)
                    {
                        strBuild.Append(',');
                    }
                    strBuild.Append('[');
                    strBuild.Append(typeArg.AssemblyQualifiedName);
                    strBuild.Append(']');
                }
                strBuild.Append(']');

                // A null result here means even the built name is unknown, which is reported with
                // the full built string.
                Type genernericType =  SiCLuaTypeDescriptor.GetType(strBuild.ToString());
                if (genernericType == null)
                {
                    throw new SiCLuaException(string.Format("Type '{0}' cannot found", strBuild.ToString()));
                }

                args.Results.Add(genernericType);
            }
        }


        /// <summary>
        /// Returns the runtime type of any non-nil value, so a script can get a Type from an object
        /// it already holds.
        /// </summary>
        [SiCLuaFunction("GetType", "usage: GetType(object) -- Gibt den .NET - Type zurück.")]
        public static void LuaGetType(object sender, SiCAPILuaEventArgs args)
        {
            if (args.Parameters.Count != 1)
            {
                throw new SiCLuaException("Wrong numbers of arguments (1).");
            }

            object arg = args.Parameters[0];
            if (arg == null)
            {
                throw new SiCLuaException("Argument 0 is nil");
            }
            args.Results.Add(arg.GetType());
        }

        [SiCLuaFunction("RegisterType", "usage: RegisterType(\"full-type-name\" [, baseTypesToo]) -- Registriert den .NET - Type.")]
        public static void LuaRegisterType(object sender, SiCAPILuaEventArgs args)
        {
            int nParamCount = args.Parameters.Count;
            // Accepts one or two values; any other count falls through to the error in the else
            // branch.
            if (nParamCount >= 1 && nParamCount <= 2)
            {
                object arg  = args.Parameters[0];
                if (arg == null)
                {
                    throw new SiCLuaException("Argument 0 is nil");
                }
                Type classType = GetTypeByLuaArg(arg);
                if (classType == null)
                {
                    throw new SiCLuaException("Argument 0: Type not found '" + arg + "'.");
                }
                bool bBaseTypesTo = false;
                if (nParamCount > 1)
                {
                    arg = args.Parameters[1];
                    // The flag has to be an actual bool: nil or a number is rejected instead of
                    // being converted, and an omitted flag stays false.
                    if (arg != null && arg.GetType() == typeof(bool))
                    {
                        bBaseTypesTo = (bool)arg;
                    }
                    else
                    {
                        throw new SiCLuaException("Argument 1 is not a bool");
                    }
                }
                // The actual registration happens in SiCLuaTypeDescriptor, with the flag passed
                // through unchanged.
                SiCLuaTypeDescriptor.AddDescriptor(classType,  bBaseTypesTo);
            }
            else
            {
                throw new SiCLuaException("Wrong numbers of arguments (1-2).");
            }
        }

        /// <summary>
        /// Mirrors RegisterType step for step, with the same argument checks, but ends in
        /// RemoveDescriptor.
        /// </summary>
        [SiCLuaFunction("UnregisterType", "usage: UnregisterType(\"full-type-name\" [, baseTypesToo]) -- Entfernt die Registrierung des .NET - Types.")]
        public static void LuaUnregisterType(object sender, SiCAPILuaEventArgs args)
        {
            int nParamCount = args.Parameters.Count;
            if (nParamCount >= 1 && nParamCount <= 2)
            {
                object arg = args.Parameters[0];
                if (arg == null)
                {
                    throw new SiCLuaException("Argument 0 is nil");
                }
                Type classType = GetTypeByLuaArg(arg);
                if (classType == null)
                {
                    throw new SiCLuaException("Argument 0: Type not found '" + arg + "'.");
                }
                bool bBaseTypesTo = false;
                if (nParamCount > 1)
                {
                    arg = args.Parameters[1];
                    if (arg != null && arg.GetType() == typeof(bool))
                    {
                        bBaseTypesTo = (bool)arg;
                    }
                    else
                    {
                        throw new SiCLuaException("Argument 1 is not a bool");
                    }
                }
                SiCLuaTypeDescriptor.RemoveDescriptor(classType, bBaseTypesTo);
            }
            else
            {
                throw new SiCLuaException("Wrong numbers of arguments (1-2).");
            }
        }

        /// <summary>
        /// Calls a public instance method on the object given first; the object's runtime type, not
        /// a named type, decides where the method is looked up.
        /// </summary>
        [SiCLuaFunction("Invoke", "usage: Invoke(object, \"functionName\" [, parameters]) -- Führt eine Methode im .NET - Objekt aus.")]
        public static void LuaInvoke(object sender, SiCAPILuaEventArgs args)
        {
            int nParamCount = args.Parameters.Count;
            if (nParamCount < 2)
            {
                throw new SiCLuaException("Wrong numbers of arguments (2-n).");
            }

            object arg  = args.Parameters[0];
            if (arg == null)
            {
                throw new SiCLuaException("Argument 0 is nil");
            }
            object instance         = arg;
            Type   classType        = arg.GetType();
            arg = args.Parameters[1];
            if (arg.GetType() != typeof(string))
            {
                throw new SiCLuaException("Argument 1 (functionName) is not a string");
            }
            string functionName = (string)arg;
            // Everything after the object and the method name becomes the call's argument list.
            object[] @param = args.GetParameters(2);
        
            // InvokeMember with a null binder uses the default binder, which picks an overload by
            // the arguments' runtime types; a void method yields null, and that null is still
            // added as a result.
            var obj = classType.InvokeMember(functionName, BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, instance, @param);
            args.Results.Add(obj);
        }

    
        /// <summary>
        /// Same as Invoke but for public static methods, so the first value names a type instead of
        /// supplying an instance.
        /// </summary>
        [SiCLuaFunction("InvokeStatic", "usage: InvokeStatic({\"full-type-name\"|System.Type}, \"functionName\" [, parameters]) -- Führt eine statische Methode im .NET - Objekt aus.")]
        public static void LuaInvokeStatic(object sender, SiCAPILuaEventArgs args)
        {
            int nParamCount = args.Parameters.Count;
            if (nParamCount < 2)
            {
                throw new SiCLuaException("Wrong numbers of arguments (2-n).");
            }

            object arg  = args.Parameters[0];
            if (arg == null)
            {
                throw new SiCLuaException("Argument 0 is nil");
            }
            Type type   = GetTypeByLuaArg(arg);
            if (type == null)
            {
                throw new SiCLuaException("Argument 0: Type not found '" + arg + "'.");
            }
            arg = args.Parameters[1];
            if (arg.GetType() != typeof(string))
            {
                throw new SiCLuaException("Argument 1 (functionName) is not a string");
            }
            string functionName = (string)arg;
            object[] @param = args.GetParameters(2);

            // No target object is passed because BindingFlags.Static restricts the lookup to
            // static methods.
            object result = type.InvokeMember(functionName, BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Static, null, null, @param);
            args.Results.Add(result);
        }

        /// <summary>
        /// Resolves a Lua value to a Type: strings go through the registry lookup and may yield
        /// null, Type values pass through unchanged, and anything else throws.
        /// </summary>
        public static Type GetTypeByLuaArg(object arg)
        {
            // The exact-type test works for strings because string is sealed.
            if (arg.GetType() == typeof(string))
            {
                return SiCLuaTypeDescriptor.GetType((string)arg);
            }
            else if (typeof(Type).IsInstanceOfType(arg))
            {
                // IsInstanceOfType is needed because the runtime class of a Type value is a
                // subclass of Type, so an exact GetType() comparison like the string check above
                // would never match it.
                return (Type)arg;
            }
            throw new SiCLuaException("Argument 0 is not a string or Type");
        }

        /// <summary>
        /// Invokes a member of the type by reflection.
        /// </summary>
        /// <param name="result">The result of the invoked member.</param>
        /// <param name="type">The type which holds the member.</param>
        /// <param name="functionName">The name of the member.</param>
        /// <param name="flags">The binding flags for the invocation.</param>
        /// <param name="instance">The instance or null for static members.</param>
        /// <param name="params">The arguments.</param>
        /// <returns>Always true.</returns>
        internal unsafe static bool Invoke(out object result, Type type, string functionName, BindingFlags flags, object instance, object[] @params)
        {
            // InvokeMember wraps exceptions thrown by the invoked member in
            // TargetInvocationException and lets them propagate, so the true return never signals
            // failure.
            result = type.InvokeMember(functionName, flags, null, instance, @params);
            return true;
        }

        #endregion
    }
}
