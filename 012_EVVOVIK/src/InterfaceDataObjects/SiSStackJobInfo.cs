/*
 * Describes one stack job as a list item. It holds the job id and path, the case text fields, the
 * restoration and material ids, a status with its tooltip, the mill device type, the block
 * dimensions, the tooth range and the detail level.
 */
using System;
using System.Xml.Serialization;

using VelleVan;


namespace VelleVan.Consts
{
  /// <summary>
  /// <c>SiSStackJobInfo</c> is an descriptor class for one stack job.
  /// </summary>
  [Serializable]
  public class SiSStackJobInfo : SiSListItemInfoBase
  {
    public SiEJobListMessageMode      m_eMessageMode;
    public string m_sStackJobID;
    public string m_sStackJobPath;
    public string m_sDentist;
    public string m_sOrdernumber;
    public string m_sPatient;
    public string m_sTechnican;
    public string m_sDate;
    public string m_sRestorationElementID;
    /// <summary>
    /// Here the tooth number is text, while m_firstTooth and m_lastTooth below are UInt32.
    /// </summary>
    public string m_sToothNumber;
    public string m_sMaterialCompany;
    public string m_sMaterialName;
    /// <summary>
    /// SiCIgnoreValue names eJS_Ignore as this field's ignore value. The class has no constructor,
    /// so a new instance holds the enum's zero value.
    /// </summary>
    [SiCIgnoreValue(SiEJobStatus.eJS_Ignore)]
    public SiEJobStatus m_eStackJobStatus;
    public string m_sStackJobStatusTooltip;
    public string m_sGUIDRestorationThumbnail;
    public string m_sElementID;
    public UInt32 m_uiRestorationCounter;
    public UInt32 m_uiMaterialID;
    public UInt32 m_uiMaterialCompanyID;
    public string m_sExportDate;
    public UInt32 m_uiSegmentNo;
    /// <summary>
    /// This is a plain bool, so it always holds true or false, unlike the nullable flags that
    /// follow.
    /// </summary>
    public bool m_bUpperJaw;
    public Boolean? m_isHighlight;
    public Boolean? m_isAddEnabled;
    public SiEDeviceType m_eMillDeviceType;
    public float m_fHeight;
    public float m_fLength;
    public float m_fWidth;
    public float m_fHeightOptimized;
    public UInt32 m_firstTooth;
    public UInt32 m_lastTooth;
    public string m_sMaterialClassColorHEXRGB;
    public EDetailLevel m_eDetailLevel;
    /// <summary>
    /// This field is also paired with an ignore member, eSTRT_RestorationUnknown, and also starts
    /// at the enum's zero value.
    /// </summary>
    [SiCIgnoreValue(EStackRestorationType.eSTRT_RestorationUnknown)]
    public EStackRestorationType m_eStackRestorationType;
  }
}
