/*
 * Serializable data classes that describe dialogs, their buttons and the screen area of a GUI
 * element. The dialog and button classes derive from SiSItemInfoBase and render as their type in
 * parentheses followed by the inherited eMsgAction value.
 */
using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
  [Serializable]
  public class SiSDialogInfo : SiSItemInfoBase
  {

    public string m_sID;
    public SiEDialogType m_eDialogType;
    public string m_sHeader;
    public string m_sSubHeader;
    public string m_sImageResourceId;
    /// <summary>
    /// These nullable flags can each be true, false or null.
    /// </summary>
    public bool? m_tsHeaderHasIcon;
    public bool? m_tsHeaderHasCloseButton;
    public List<SiSButtonInfo> m_buttonList;
    public List<SiSStringKeyValuePair> m_optionalParameters;
    public bool? m_tsSuppressResponseOnClose;


    public override string ToString()
    {
      return String.Format("({0}), {1}", m_eDialogType, eMsgAction);
    }
  }

  [Serializable]
  public class SiSButtonInfo : SiSItemInfoBase
  {
    public SiEButtonType m_eButtonType;
    public string m_sDescription;

    public override string ToString()
    {
      return String.Format("({0}), {1}", m_eButtonType, eMsgAction);
    }
  }

  [Serializable]
  public class SiSGUIElementRenderAreaData
  {
    public Consts.EGUIElementType GUIElement;
    public int Width;
    public int Height;
    public int PositionX;
    public int PositionY;
    /// <summary>
    /// The parameters run element, x, y, width, height, although the body assigns the size first,
    /// so callers must pass the position before the size.
    /// </summary>
    public SiSGUIElementRenderAreaData(Consts.EGUIElementType element, int x, int y, int width, int height)
    {
      GUIElement = element;
      Width = width;
      Height = height;
      PositionX = x;
      PositionY = y;
    }
    /// <summary>
    /// Gives an undefined element type with zero width and height at position (0, 0).
    /// </summary>
    public SiSGUIElementRenderAreaData()
    {
      GUIElement = EGUIElementType.eGET_Undefined;
      Width = 0;
      Height = 0;
      PositionX = 0;
      PositionY = 0;
    }
  }
}
