/*
 * Lets the component model and XAML turn text into objects derived from SiCGuiElementKeyBase and
 * turn them back again. ConvertFrom works out the concrete key type from the context and passes
 * the text to FromString, which creates that type and lets it parse itself. ConvertTo writes a key
 * as comma-separated text, or builds an InstanceDescriptor from a three-argument constructor for
 * design-time code generation.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace VelleVan.Consts
{
    public class SiCGuiElementKeyConverter : TypeConverter
    {
        /// <summary>
        /// Separator that FromString passes to Parse; ConvertTo writes its own literal comma
        /// instead.
        /// </summary>
        public const char ListSeparator = ',';

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CanConvertTo(ITypeDescriptorContext typeDescriptorContext, Type destinationType)
        {
            return (destinationType == typeof(InstanceDescriptor) || destinationType == typeof(string));
        }

        public override object ConvertFrom(ITypeDescriptorContext typeDescriptorContext, CultureInfo cultureInfo, object source)
        {
            if (source != null && source.GetType() == typeof(string))
            {
                // The target type stays null without a context; FromString then returns null, and
                // the call ends in the conversion exception.
                Type t = null;
                if (typeDescriptorContext != null)
                {
                    // The XAML destination type provider is asked first, and the property
                    // descriptor's type is used only when that service is absent.
                    System.Xaml.IDestinationTypeProvider idtp =
                        (System.Xaml.IDestinationTypeProvider)typeDescriptorContext.GetService(typeof(System.Xaml.IDestinationTypeProvider));
                    if (idtp != null)
                    {
                        t = idtp.GetDestinationType();
                    }
                    else if (typeDescriptorContext.PropertyDescriptor != null)
                    {
                        t = typeDescriptorContext.PropertyDescriptor.PropertyType;
                    }
                }
                SiCGuiElementKeyBase result =
                    SiCGuiElementKeyConverter.FromString((string)source, t, cultureInfo);
                // A null result from FromString, for example when the type is not a key type,
                // falls through to the standard conversion exception.
                if (!object.Equals(result, null))
                {
                    return result;
                }
            }
            throw base.GetConvertFromException(source);
        }

        public override object ConvertTo(ITypeDescriptorContext typeDescriptorContext, CultureInfo cultureInfo, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            // Values that are not keys, null included, end at GetConvertToException.
            if ((value != null) && (typeof(SiCGuiElementKeyBase).IsAssignableFrom(value.GetType())))
            {
                SiCGuiElementKeyBase ct1 = (SiCGuiElementKeyBase)value;

                if (destinationType == typeof(string))
                {
                    return ct1.ToStringWithSeparator(((char)',').ToString());
                }

                if (destinationType == typeof(InstanceDescriptor))
                {
                    ConstructorInfo[] cis = value.GetType().GetConstructors();

                    for (int i = 0; i < cis.Length; ++i)
                    {
                        ConstructorInfo ci = cis[i];

                        // Uses the first constructor GetConstructors returns that has three
                        // parameters and a string last. It is passed the target, target kind and
                        // ID, in that order. If no constructor matches, the conversion throws.
                        if (ci.GetParameters().Length == 3 && ci.GetParameters()[2].ParameterType == typeof(string))
                        {
                            object[] constructorParams = new object[3];
                            constructorParams[0] = ct1.GetTargetInt();
                            constructorParams[1] = ct1.GetTargetKindInt();
                            constructorParams[2] = ct1.GetTargetID();

                            return new InstanceDescriptor(ci, constructorParams);
                        }
                    }
                }
            }

            throw base.GetConvertToException(value, destinationType);
        }

        public static SiCGuiElementKeyBase FromString(string str, Type type, CultureInfo cultureInfo)
        {
            // Needs non-null text and a type deriving from SiCGuiElementKeyBase; anything else
            // returns null.
            if ((str != null) && (type != null) & (typeof(SiCGuiElementKeyBase).IsAssignableFrom(type)))
            {
                // Activator.CreateInstance needs a public parameterless constructor on the
                // concrete key type. Parse then fills the new instance from the text.
                SiCGuiElementKeyBase key = (SiCGuiElementKeyBase)Activator.CreateInstance(type);

                key.Parse(str, ListSeparator);

                return key;
            }

            return null;
        }
    }
}
