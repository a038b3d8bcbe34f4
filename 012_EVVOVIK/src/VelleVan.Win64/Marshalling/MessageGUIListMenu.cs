using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    /// <summary>
    /// Generic ListMenu Data
    /// </summary>
    [Serializable]
    public class SiSMessageGUIListMenuData
    {
        /// <summary>
        /// items of the list menu
        /// </summary>
        public List<SiSListMenuItem> items;

        /// <summary>
        /// gets the index of the item in the list
        /// </summary>
        /// <param name="func">Function of the item you are searching for </param>
        /// <returns>the index of the item you are searching for</returns>
        public int ContainsItem(SiEListMenuItemFunction func)
        {
            // Returns the index of the first item with this function, or -1 if none matches. A
            // null items list throws NullReferenceException.
            foreach (var item in items)
            {
                if (item.eMenuItemFunction == func)
                {
                    return items.IndexOf(item);
                }
            }
            return -1;
        }

        /// <summary>
        /// gets the item in the list
        /// </summary>
        /// <param name="func">Function of the item you are searching for </param>
        /// <returns>the item you are searching for</returns>
        public SiSListMenuItem GetMenuItem(SiEListMenuItemFunction func)
        {
            // First match wins; null when no item has this function.
            foreach (var item in items)
            {
                if (item.eMenuItemFunction == func)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// returns the number of items
        /// </summary>
        /// <returns></returns>
        public override string ToString() => $"{ items.Count}";
    }
}
