/*
 * Serializable data holders for workflow messages and patient data. Each workflow class pairs an
 * enum element with an enable flag, and two of them also carry visibility. All expose public
 * fields with empty constructors, so every field starts at its type's default until assigned.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSWorkflowMessageLevel2CADData
    {
        public SiSWorkflowMessageLevel2CADData()
        {
        }

        /// <summary>
        /// An unassigned element holds the enum value 0, and bEnableWindow starts false.
        /// </summary>
        public EWorkflowMessageMapCAD eElement;
        public bool bEnableWindow;
    }

    [Serializable]
    public class SPatientData
    {
        public SPatientData()
        {
        }


        public int nID;
        /// <summary>
        /// Null until assigned; nID starts at 0.
        /// </summary>
        public string sName;
    };


    [Serializable]
    public class SWorkflowMessageMapLevel1Data
    {
        public SWorkflowMessageMapLevel1Data()
        {
        }

        public EWorkflowMessageMapLevel1 eElement;
        public bool bEnableWindow;
        /// <summary>
        /// Nullable, so besides true and false it can stay null when never set, unlike bIsVisible
        /// in the administration data, which defaults to false.
        /// </summary>
        public bool? isVisible;
    }


    [Serializable]
    public class SiSWorkflowMessageLevel2AdministrationData
    {
        public SiSWorkflowMessageLevel2AdministrationData()
        {
        }

        public EWorkflowMessageMapLevel2Administration eElement;
        public bool bEnableWindow;
        /// <summary>
        /// A plain Boolean, so an instance that never sets it reads as false rather than unset.
        /// </summary>
        public Boolean bIsVisible;
    }

    [Serializable]
    public class SiSWorkflowMessageLevel2AcquisitionData
    {
        public SiSWorkflowMessageLevel2AcquisitionData()
        {
        }

        public EWorkflowMessageMapLevel2Acquisition eElement;
        public bool bEnableWindow;
    }

    [Serializable]
    public class SiSWorkflowMessageLevel2MillData
    {
        public SiSWorkflowMessageLevel2MillData()
        {
        }

        public EWorkflowMessageMapLevel2Mill eElement;
        public bool bEnableWindow;
    }

    [Serializable]
    public class SiSWorkflowMessageLevel2StackCollectData
    {
        public SiSWorkflowMessageLevel2StackCollectData()
        {
        }

        public EWorkflowMessageMapLevel2StackCollect eElement;
        public bool bEnableWindow;
    }

    [Serializable]
    public class SiSWorkflowMessageLevel2StackDesignData
    {
        public SiSWorkflowMessageLevel2StackDesignData()
        {
        }

        public EWorkflowMessageMapLevel2StackDesign eElement;
        public bool bEnableWindow;
    }

    [Serializable]
    public class SiSWorkflowMessageLevel3MarginData
    {
        public SiSWorkflowMessageLevel3MarginData()
        {
        }

        public EWorkflowMessageMapLevel3Margin eElement;
        public bool bEnableWindow;

    }

    [Serializable]
    public class SiSWorkflowMessageLevel3RestorationData
    {
        public SiSWorkflowMessageLevel3RestorationData()
        {
        }

        public EWorkflowMessageMapLevel3Restoration eElement;
        public bool bEnableWindow;
    }
}
