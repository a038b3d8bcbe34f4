/*
 * Three serializable field-only classes. The message and response types share the same two fields
 * but are distinct types, so one cannot be assigned to the other. Each ValueData reference, and
 * sVal, is null until set.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSValueData
    {
        public uint uiDataTypes;
        public int iVal;
        public string sVal;
        public bool bVal;
    };

    [Serializable]
    public class SiSSetValueMsgData
    {
        public EValueDataObject eDataObject;
        public SiSValueData ValueData;
    };

    [Serializable]
    public class SiSSetValueResponse
    {
        public EValueDataObject eDataObject;
        public SiSValueData ValueData;
    };
}
