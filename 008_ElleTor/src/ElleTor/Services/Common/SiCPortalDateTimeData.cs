/*
 * Serializable pair of a UTC timestamp and a portal client ID.
 */
using System;

namespace LansaBex
{
    [Serializable]
    public class SiCPortalDateTimeData
    {
        public DateTime dateTimeUTC;
        public string portalClientID;
    }
}
