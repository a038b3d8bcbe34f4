/*
 * Describes a favorite lab: a name, an external GUID, and lists of material class numbers,
 * restoration type names and shade guide numbers. ToString renders these as indented multi-line
 * text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace LansaBex
{
    [Serializable]
    public class SiCPortalFavoriteLab
    {
        public string Name { get; set; }

        public Guid ExternalUid { get; set; }

        public List<int> MaterialClasses { get; set; }

        public List<string> RestorationTypes { get; set; }

        public List<int> ShadeGuides { get; set; }

        /// <summary>
        /// Starts with an empty name and empty lists. ExternalUid keeps its default Guid.
        /// </summary>
        public SiCPortalFavoriteLab()
        {
            Name = string.Empty;

            MaterialClasses = new List<int>();

            RestorationTypes = new List<string>();

            ShadeGuides = new List<int>();
        }


        /// <summary>
        /// Stores the given list references without copying or null checks, so later changes by the
        /// caller show here and null lists can enter.
        /// </summary>
        public SiCPortalFavoriteLab(string name, Guid externalUid, List<int> materialClasses, List<string> restorationTypes, List<int> shadeGuides)
        {

            Name = name;

            ExternalUid = externalUid;



            MaterialClasses = materialClasses;

            RestorationTypes = restorationTypes;

            ShadeGuides = shadeGuides;
        }


        /// <summary>
        /// Writes a header line of the name and GUID, then, for each non-null list, a label line
        /// and one line per entry indented by two spaces. For example, MaterialClasses {3, 5} adds
        /// " MaterialClasses:", "  3" and "  5". A null list is skipped, an empty one prints only
        /// its label, and every line ends with Environment.NewLine.
        /// </summary>
        public override string ToString()
        {
            StringBuilder info = new StringBuilder();

            info.AppendLine($"{Name} ({ExternalUid}):");

            if (MaterialClasses != null)
            {
                info.AppendLine(" MaterialClasses:");
                foreach (int materialClass in MaterialClasses)
                {
                    info.AppendLine("  " + materialClass);
                }
            }

            if (RestorationTypes != null)
            {
                info.AppendLine(" RestorationTypes");
                foreach (string materialCompany in RestorationTypes)
                {
                    info.AppendLine("  " + materialCompany);
                }
            }

            if (ShadeGuides != null)
            {
                info.AppendLine(" ShadeGuides");
                foreach (int materialCompany in ShadeGuides)
                {
                    info.AppendLine("  " + materialCompany);
                }
            }

            return info.ToString();
        }
    }
}
