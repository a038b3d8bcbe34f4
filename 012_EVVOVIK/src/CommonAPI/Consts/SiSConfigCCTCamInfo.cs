/*
 * Serializable camera configuration item covering sound on/off, volume range and sound choice,
 * acquisition hints, shade guide, shade detection and calibration notice. Each selectable list is
 * a list of SiSKeyValuePair with a separate int for the selected ID. The next calibration date is
 * carried as a string.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
	[Serializable]
	public class SiSConfigCCTCamInfo : SiSListItemInfoBase
	{
		public string m_sDescription;

		public bool m_bPlaySound;
		public SiSRangeInfo m_VolumeLevel;

		public bool m_bEnableAcquisitionHints;
		public bool? m_tsAcquisitionHints;

		public int m_iPlaySoundId;
		public int m_iSelectedSoundId;
		public List<SiSKeyValuePair> m_SoundList;

		public int m_iSelectedShadeGuideId;
		public List<SiSKeyValuePair> m_ShadeGuideList;

		public bool m_bShadeDetectionEnabled;

		public bool m_bCalibrationNotificationEnabled;

		public string m_sNextCalibrationDate;

		public bool? m_tsShadeDetectionAvailable;
	}
}
