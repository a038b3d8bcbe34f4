/*
 * Serializable record pairing a property name with a value and an update-first flag.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSSystemInformationManagerData
    {
        public string sProperty;

        public string sValue;

        public bool bUpdateFirst;
    }
}
