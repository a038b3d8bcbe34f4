/*
 * Serializable carrier holding only an order number, for case-info exchanges.
 */
using System;

namespace LansaBex
{
    [Serializable]
    public class SiCPortalCaseInfoData
    {
        public string Ordernumber;
    }
}
