/*
 * Serializable record of one user notification: enum-typed subsystem, type, action, flags and
 * target area, plus target and call identifiers, tooltip text, auto-confirm timeout, result,
 * thread ID and notification ID, held as public fields with no defaults.
 */
using System;
using VelleVan.Consts;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSUserNotificationData
    {
        public EUserNotificationSubsystem eSubsystem;
        public EUserNotificationType eType;
        public EUserNotificationAction eAction;
        public EUserNotificationFlags eFlags;
        public EUserNotificationTargetArea eTargetArea;
        public string sTargetID;
        public string sCallGUID;
        public string sConfirmTooltip;
        public UInt32 uiAutoConfirmTimeout;
        public EUserNotificationResult eResult;
        public UInt32 uiThreadID;
        public string sNotificationID;
    }
}
