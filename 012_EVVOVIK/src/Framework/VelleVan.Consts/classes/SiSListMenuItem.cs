/*
 * A [Serializable] partial class with one SiEListMenuItemFunction field, eLMIF_None by default.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public partial class SiSListMenuItem
    {
        public SiEListMenuItemFunction eMenuItemFunction;
    }
}
