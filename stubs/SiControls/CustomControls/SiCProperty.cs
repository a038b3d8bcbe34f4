// Stand-in helper of the SiControls.CustomControls stand-in (maker's SiControls library, not available): registers a
// DependencyProperty under the name of the field it initializes, less "Property". Their value types are not known
// from the callers, so they hold any object.
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace SiControls.CustomControls
{
    internal static class SiCProperty
    {
        public static DependencyProperty Register<TOwner>([CallerMemberName] string field = null)
        {
            return DependencyProperty.Register(Name(field), typeof(object), typeof(TOwner));
        }

        public static DependencyProperty RegisterAttached(Type owner, [CallerMemberName] string field = null)
        {
            return DependencyProperty.RegisterAttached(Name(field), typeof(object), owner);
        }

        private static string Name(string field)
        {
            return field.Substring(0, field.Length - "Property".Length);
        }
    }
}
