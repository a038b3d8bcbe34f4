/*
 * Serializable list item that carries only a button type.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSNewMillSelectionListButton : SiSListItemInfoBase
    {
        public SiENewMillSelectionListButtonType eButtonType;
    }
}
