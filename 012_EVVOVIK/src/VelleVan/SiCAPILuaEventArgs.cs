/*
 * Bundles an event's parameter list and context object, both fixed at construction, with a results
 * list created on first use. GetParameters slices the parameter list from a given index.
 * ConvertToEnum turns a string name, an integral double or an already typed value into an enum,
 * and throws SiCLuaException with an optional extra error text for anything else.
 */
using System.Collections;
using System.Runtime.InteropServices;
using System;

namespace VelleVan
{
    public class SiCAPILuaEventArgs
    {
        private IList parameters;
        private IList results;
        private object context;

        public SiCAPILuaEventArgs(IList parameters, object context)
        {
            this.parameters = parameters;
            this.context = context;
        }

        public IList Parameters
        {
            get { return parameters; }
        }

        public IList Results
        {
            // The ArrayList is created on first access, so reading Results always yields a list
            // even if nothing was added.
            get { return results ?? (results = new ArrayList()); }
        }

        /// <summary>
        /// Checks the field rather than Results, so asking does not create the list; null and empty
        /// both give false.
        /// </summary>
        public bool HasResults
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return results != null && results.Count > 0; }
        }

        public object Context
        {
            get { return context; }
        }

        /// <summary>
        /// Returns the parameters from startIndex onward: with 5 parameters and startIndex 2 the
        /// array holds parameters 2, 3 and 4; startIndex equal to the count gives an empty array
        /// and a larger one gives null.
        /// </summary>
        public object[] GetParameters(int startIndex)
        {
            var parameters = this.parameters;
            var count = parameters.Count;

            if(count < startIndex)
                return null;

            var result = new object[count - startIndex];
            for(var i = startIndex; i < count; ++i)
                result[i - startIndex] = parameters[i];

            return result;
        }

        /// <summary>
        /// Type checks use exact GetType equality, so other numeric types such as int fall through
        /// to the Cannot Convert error.
        /// </summary>
        public static TEnum ConvertToEnum<TEnum>(object obj, string errorText) where TEnum : System.Enum
        {
            // Enum.Parse matches a member name or numeric string and throws ArgumentException for
            // an unknown name, not SiCLuaException.
            if(obj.GetType() == typeof(string))
                return (TEnum)System.Enum.Parse(typeof(TEnum), (string)obj);

            if(obj.GetType() == typeof(double))
            {
                // A double is accepted only without a fractional part: 3.0 becomes 3, while 3.5
                // truncates to 3, differs from the original and throws.
                var _double = (double)obj;
                var _int = (int)_double;
                if(_double != _int)
                {
                    if(!string.IsNullOrWhiteSpace(errorText))
                        throw new SiCLuaException(string.Format("Wrong Format for {0}\n{1}", typeof(TEnum).FullName, errorText));

                    throw new SiCLuaException(string.Format("Wrong Format for {0}", typeof(TEnum).FullName));
                }
                return (TEnum)(object)_int;
            }

            if(obj.GetType() == typeof(TEnum))
                return (TEnum)obj;

            // errorText, when not blank, is appended on its own line to add the caller's context.
            if(!string.IsNullOrWhiteSpace(errorText))
                throw new SiCLuaException(string.Format("Cannot Convert Type {0} to {1}\n{2}", obj.GetType().FullName, typeof(TEnum).FullName, errorText));

            throw new SiCLuaException(string.Format("Cannot Convert Type {0} to {1}", obj.GetType().FullName, typeof(TEnum).FullName));
        }

        public static TEnum ConvertToEnum<TEnum>(object obj) where TEnum : System.Enum
        {
            return ConvertToEnum<TEnum>(obj, null);
        }
    }

    public class SiCLuaException : Exception
    {
        public SiCLuaException(string message) : base(message) { }

        public SiCLuaException()
        {
        }
    }
}
