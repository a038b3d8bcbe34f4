/*
 * GetAction reads the action from m_pMessage through CRTMech and casts it. Post forwards only an
 * exact EWorkflowMessageMapLevel1, throwing ArgumentException for other types and failing at
 * GetType on null.
 */
using System;

namespace VelleVan
{
/// <summary>
/// SiCAPIMessageWorkflowActionLevel1 
/// </summary>
public partial class SiCAPIMessageWorkflowActionLevel1 : SiCAPIMessageBase
{
	unsafe public Consts.EWorkflowMessageMapLevel1 GetAction()
	{
		return (Consts.EWorkflowMessageMapLevel1)CRTMech.SiCRTMessageWorkflowActionLevel1GetAction(
				(SiCRTMessageWorkflowActionLevel1*)this.m_pMessage);
	}

	public override void Post(Object obj)
	{
		if (obj.GetType() == typeof(Consts.EWorkflowMessageMapLevel1)) this.Post((Consts.EWorkflowMessageMapLevel1)obj);
		else throw new System.ArgumentException();
	}
}

}
