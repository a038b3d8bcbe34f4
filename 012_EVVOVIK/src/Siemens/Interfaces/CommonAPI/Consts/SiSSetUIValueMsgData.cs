/*
 * Serializable message payload pairing a UI value selector with its value data.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSSetUIValueMsgData
    {
        public eUIValue eDataObject;
        public SiSUIValueData ValueData;
    }
}
