/*
 * Serializable parameter holders for subsystem activation, live image display and reconstruction
 * plans, plus one build constant.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSActivateSubsystemLevel1Data
    {
        public SiSActivateSubsystemLevel1Data()
        {
        }

        public ESubsystemMap m_eActiveSubsystem;
        public Boolean? m_bIsCaseOpen;
    }

    [Serializable]
    public class SiSShowLiveImageParams
    {
        public SiSShowLiveImageParams()
        {
        }

        public Boolean? m_bShow;

        public Int32 m_iMaxHeight;
        public Int32 m_iMaxWidth;
    }

    [Serializable]
    public class SiSReconstructionPlan
    {
        public SiSReconstructionPlan()
        {
        }

        public ECAIReconstructionPlan m_eReconstructionPlan;

        public Single m_fScaleTime;

    }

    public sealed class Build
    {
        /// <summary>
        /// A const is copied into callers at compile time, so changing it requires rebuilding the
        /// assemblies that read it.
        /// </summary>
        public const bool IsGcsDevelopmentVersion = false;
    }
}
