/*
 * Serializable wrapper for a list of favorite labs. The list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace LansaBex
{
    [Serializable]
    public class SiCPortalLabProfileData
    {
        public List<SiCPortalFavoriteLab> FavoriteLabs { get; set; }
    }
}
