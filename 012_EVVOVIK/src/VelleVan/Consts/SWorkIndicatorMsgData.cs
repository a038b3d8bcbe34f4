/*
 * Serializable data of one work indicator message: event, task, id, short description and
 * progress.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SWorkIndicatorMsgData
    {
        public EWorkIndicatorEvent eEvent;
        public EWorkIndicatorTask eTask;
        public String sID;
        public String sDescShort;
        public UInt32 iProgress;
    };
};
