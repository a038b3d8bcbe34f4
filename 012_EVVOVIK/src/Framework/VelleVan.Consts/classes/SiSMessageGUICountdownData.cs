using System;

namespace VelleVan.Consts
{
    [Serializable]
    public partial class SiSMessageGUICountdownData
    {
    }
}
