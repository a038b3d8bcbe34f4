/*
 * Serializable sound request: sound type, flags and thread id.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSSoundData
    {
        public ESoundType eType;
        public ESoundFlags eFlags;
        public UInt32 uiThreadID;
    };
}
