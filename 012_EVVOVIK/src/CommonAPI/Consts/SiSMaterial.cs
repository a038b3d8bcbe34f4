/*
 * Serializable material list item with an ID, name and image ID, nullable favorite, checkbox,
 * radio and checked flags, and two fixed favorite keys.
 */
using System;

namespace VelleVan.Consts
{
	[Serializable]
    public class SiSMaterial : SiSListItemInfoBase
	{
		public uint m_uiMaterialID;

		public string m_MaterialName;

		public string m_ImageID;

		public bool? m_tsIsFavorite;	  
		public bool? m_tsShowCheckbox;
		public bool? m_tsShowRadioButton;
		public bool? m_tsIsChecked;

		/// <summary>
		/// Both static getters return constant literals, so each call yields the same key string.
		/// </summary>
		public static string GetMaterialFavoritDefinedKey()
		{
			return "IDI_MaterialFavorite80";
		}
		public static string GetMaterialFavoritUndefinedKey()
		{
			return "IDI_MaterialFavoriteUndefined80";
		}
	}
}
