/*
 * Serializable value holder with int, string and bool slots, plus a uiDataTypes field that starts
 * at 0.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSUIValueData
    {
        public UInt32 uiDataTypes = 0;
        public int iVal = 0;
        public System.String sVal;
        public bool bVal = false;
    }
}
