/*
 * Serializable response pairing a UI value selector with its value data.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSSetUIValueResponse
    {
        public eUIValue eDataObject;
        public SiSUIValueData ValueData;
    }
}
