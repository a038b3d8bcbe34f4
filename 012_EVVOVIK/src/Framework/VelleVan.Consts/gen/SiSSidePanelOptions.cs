/*
 * Serializable set of side-panel placement and appearance options carried in selection-list
 * messages. The constructor fills the scalar fields with ignore markers: the ignore docking state,
 * -1 for positions and sort index, a marker resource key, and no forced open or close.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    [Serializable]
    public class SiSSidePanelOptions
    {
        #region Construction

        public SiSSidePanelOptions()
        {
            m_eDefaultDockingState = SiESidePanelDockingState.eSPDS_Ignore;
            m_eForcedDockingState = SiESidePanelDockingState.eSPDS_Ignore;
            // The constructor uses -1 as the unset marker for each floating coordinate, so a real
            // position of -1 cannot be told apart from it.
            m_iDefaultFloatingPositionX = -1;
            m_iDefaultFloatingPositionY = -1;
            m_iForcedFloatingPositionX = -1;
            m_iForcedFloatingPositionY = -1;
            // With both force flags false, neither opening nor closing is forced by default.
            m_bForceOpen = false;
            m_bForceClose = false;
            // Both resource keys get the same literal marker string; their argument lists stay
            // null.
            string ignoreKey = "##ignore##";
            m_sHeaderResourceKey = ignoreKey;
            m_sIconResourceKey = ignoreKey;
            m_iSortIndex = -1;
        }

        #endregion

        #region Content
        public SiESidePanelDockingState m_eDefaultDockingState;
        public SiESidePanelDockingState m_eForcedDockingState;
        public int m_iDefaultFloatingPositionX;
        public int m_iDefaultFloatingPositionY;
        public int m_iForcedFloatingPositionX;
        public int m_iForcedFloatingPositionY;
        /// <summary>
        /// The constructor leaves these nullable capability flags null, unlike the scalar fields
        /// above.
        /// </summary>
        public bool? m_tsCanBeClosed;
        public bool? m_tsCanBeCompactView;
        public bool? m_tsCanBeDocked;
        public bool? m_tsCanBeMoved;
        public bool? m_tsCanBeMovedOutsideMainWindow;
        public bool m_bForceOpen;
        public bool m_bForceClose;
        public int m_iSortIndex;
        public string m_sHeaderResourceKey;
        public List<SiSArgumentData> m_aHeaderResourceKeyArguments;
        public List<SiSArgumentData> m_aHeaderArguments;
        public string m_sIconResourceKey;
        public List<SiSArgumentData> m_aIconResourceKeyArguments;
        #endregion //Content
    }
}
