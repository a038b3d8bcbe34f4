using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Evvovik.PortalClient.SiControls_CompatibilityTests
{
    public partial class SiControls_CompatibilityTests
    {
        // Called by the *_CheckPublicProperties pieces and defined in none of them: the public static
        // DependencyProperty fields of a type, those of its base types included.
        private List<FieldInfo> getDependencyProperties(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                .Where(f => f.FieldType == typeof(DependencyProperty))
                .ToList();
        }
    }
}

// SiControls namespaces that only the pieces' using lines name (no test uses a type of them): declared here so that
// the usings resolve against the SiControls stand-in, which has no type in them; the library holds them.
namespace SiControls.Controls { }
namespace SiControls.Converter { }
namespace SiControls.CustomValidations { }
namespace SiControls.CustomWPFControls { }
namespace SiControls.Helpers { }
namespace SiControls.Modern { }
namespace SiControls.SiPlayer { }
namespace SiControls.Styles { }
namespace SiControls.UserControls { }
namespace SiControls.Utilities { }
namespace SiControls.VisualTreeHelperClasses { }
namespace SiControls.CustomControls.Base.Observable { }
namespace SiControls.CustomControls.Charts { }
namespace SiControls.CustomControls.CustomConverter { }
