/*
 * Serializable carrier holding only an order number, for chat exchanges.
 */
using System;

namespace LansaBex
{
    [Serializable]
    public class SiCPortalChatData
    {
        public string Ordernumber;
    }
}
