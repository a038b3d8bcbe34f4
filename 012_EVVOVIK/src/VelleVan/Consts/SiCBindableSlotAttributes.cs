/*
 * Defines three attributes that carry metadata as data: SiCGuiModelAttribute stores a type or type
 * name plus an optional parameter, SiCDefaultValueFactoryAttribute builds a default value from a
 * type and an optional invariant string, and SiCIgnoreValueAttribute stores a single value. Only
 * SiCDefaultValueFactoryAttribute does work when read: its Value getter resolves the type, caches
 * what it resolves in the base DefaultValueAttribute and produces a value.
 */
namespace VelleVan.Consts
{
    using System;
    using System.ComponentModel;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface, AllowMultiple = false)]
    public class SiCGuiModelAttribute : Attribute
    {
        /// <summary>
        /// Holds either a Type or a string depending on the constructor, so readers must check
        /// which; Parameter stays null when a one-argument constructor is used.
        /// </summary>
        private object _typeOrName;

        private object _parameter;

        public SiCGuiModelAttribute(Type type, object parameter)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            this._typeOrName = type;
            this._parameter = parameter;
        }

        public SiCGuiModelAttribute(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            this._typeOrName = type;
        }

        public SiCGuiModelAttribute(string typeName, object parameter)
        {
            if (typeName == null)
                throw new ArgumentNullException("typeName");
            this._typeOrName = typeName;
            this._parameter = parameter;
        }

        public SiCGuiModelAttribute(string typeName)
        {
            if (typeName == null)
                throw new ArgumentNullException("typeName");
            this._typeOrName = typeName;
        }

        public virtual object TypeOrName
        {
            get { return this._typeOrName; }
        }

        public virtual object Parameter
        {
            get { return this._parameter; }
        }
    }

    public class SiCDefaultValueFactoryAttribute : DefaultValueAttribute
    {
        private string _value;

        /// <summary>
        /// The type is stored as the base value, which the Value getter later reads back and may
        /// replace.
        /// </summary>
        public SiCDefaultValueFactoryAttribute(Type type, string value)
            : base(type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            this._value = value;
        }

        public SiCDefaultValueFactoryAttribute(string typeName, string value)
            : base(typeName)
        {
            if (typeName == null)
                throw new ArgumentNullException("typeName");
            this._value = value;
        }

        // Factory pattern
        public override object Value
        {
            // The base value moves through up to three states: type name string, Type, then
            // TypeConverter. E.g. typeof(int) with "5": the first read finds a Type, caches
            // Int32Converter and returns 5; later reads take the converter branch and return 5
            // directly. base.Value is never null here because both constructors reject null.
            get
            {
                object typeOrConverter = base.Value; // the Value argument passed to the base constructor, i.e. _typeOrConverter
                if (typeof(TypeConverter).IsAssignableFrom(typeOrConverter.GetType()))
                {
                    // it is of type typeof(System.ComponentModel.TypeConverter)
                    TypeConverter c = (TypeConverter)typeOrConverter; // just call it converter
                    return c.ConvertFromInvariantString(this._value);
                } // if (typeof(TypeConverter).IsAssignableFrom(typeOrConverter.GetType()))

                // A name that Type.GetType cannot resolve throws instead of yielding null, and a
                // resolved Type is written back so the name lookup happens only once.
                Type t;
                if (typeof(Type).IsAssignableFrom(typeOrConverter.GetType()))
                {
                    t = (Type)typeOrConverter; // just call it type
                } // if (typeof(Type).IsAssignableFrom(typeOrConverter.GetType()))
                else
                {
                    // it is of type typeof(System.string), so it must be the type name
                    t = Type.GetType((string)typeOrConverter, true);
                    // update the DefaultValueAttribute:
                    base.SetValue(t);
                } // else

                // With no string, a fresh instance of t is created on every read and the base
                // value stays a Type, so those reads never reach the converter branch.
                if (this._value != null)
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(t);
                    base.SetValue(converter);
                    return converter.ConvertFromInvariantString(this._value);
                }
                else
                    return Activator.CreateInstance(t);
            } // get
        } // Value
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface, AllowMultiple = false)]
    public class SiCIgnoreValueAttribute : Attribute
    {
        private object _value;

        /// <summary>
        /// Stored unchanged and may be null; SiSListItemInfoBase, for example, tags its sort index
        /// with 0, the same value GetSortIndexIgnore returns.
        /// </summary>
        public SiCIgnoreValueAttribute(object value)
        {
            this._value = value;
        }

        public virtual object Value
        {
            get { return this._value; }
        }
    }
}
