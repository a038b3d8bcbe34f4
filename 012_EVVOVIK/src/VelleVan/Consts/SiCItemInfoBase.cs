/*
 * Serializable item descriptions: SiSItemInfoBase holds an action, nullable visible, enabled and
 * selected states and a highlight flag; SiSListItemInfoBase adds sorting and grouping; two further
 * classes add a design mode, or a restoration type and tooth number.
 */
using System;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSItemInfoBase
    {
        public SiEMessageAction eMsgAction;

        /// <summary>
        /// DefaultValue only describes the default and does not assign it, so the parameterless
        /// constructor leaves isVisible and isEnabled null.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool? isVisible;

        [System.ComponentModel.DefaultValue(true)]
        public Nullable<bool> isEnabled;

        public Nullable<bool> isSelected;

        public bool m_bHighlight;

        public SiSItemInfoBase()
        {
        }


        public SiSItemInfoBase(bool initWithDefaults)
        {
            // With false this matches the parameterless constructor: nullables stay null and
            // m_bHighlight stays false.
            if (initWithDefaults)
            {
                eMsgAction = SiEMessageAction.eMA_Create;
                isEnabled = true;
                isSelected = false;
                isVisible = true;
                m_bHighlight = true;
            }
        }
        public override String ToString()
        {
            // With defaults this gives "eMA_Create, Enabled=True, Selected=False, Visible=True";
            // null states print as empty text, and m_bHighlight is not included.
            return String.Format("{0}, Enabled={1}, Selected={2}, Visible={3}",
                                                                      eMsgAction, isEnabled,
                                                                      isSelected, isVisible);
        }
    }

    [Serializable]
    public class SiSListItemInfoBase : SiSItemInfoBase
    {
        /// <summary>
        /// Zero marks the sort index as ignored, the same value GetSortIndexIgnore returns and
        /// IsSortindexIgnore tests for.
        /// </summary>
        [SiCIgnoreValue((UInt64)0)]
        public UInt64 m_uiSortIndex; // Sorting is based on this index

        public String m_sGroupID;

        public string m_sGroupDescription;

        [SiCIgnoreValue(SiEGroupMode.eGM_Ignore)]
        public SiEGroupMode m_eGroupMode;

        public static UInt64 GetSortIndexIgnore()
        {
            return 0;
        }
        public static Boolean IsSortindexIgnore(UInt64 lValue)
        {
            return lValue == 0;
        }
    }

    [Serializable]
    public class SiSDesignModeInfo : SiSListItemInfoBase
    {
        public EInterfaceRestorationDesignMode eDesignMode;
    }

    [Serializable]
    public class SiSRestorationTypeInfo : SiSListItemInfoBase
    {
        public EInterfaceRestorationType eType;

        public Int32 m_nToothNumber;
    }
}
