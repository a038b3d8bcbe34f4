using System;

namespace VelleVan
{
// the typed Post halves: each hands its value to the RT in the message buffer and posts it
public partial class SiCAPIMessageLuaRun
{
	/// <summary>
	/// Order matters in every overload below: m_pMessage takes the newly built buffer before the
	/// parameterless Post runs.
	/// </summary>
	unsafe public void Post(System.String sScript)
	{
		this.m_pMessage = SiCRTMessageBus.Build(this.m_pMessage, sScript);
		this.Post();
	}
}

public partial class SiCAPIMessageWorkflowActionLevel1
{
	unsafe public void Post(Consts.EWorkflowMessageMapLevel1 eAction)
	{
		this.m_pMessage = SiCRTMessageBus.Build(this.m_pMessage, eAction);
		this.Post();
	}
}

public partial class SiCAPIMessageGUIEnableWindowAdministrationLevel2
{
	/// <summary>
	/// Post(object) in the class's other half lands here after its type check. The CAD, CAI and CAM
	/// halves follow the same pattern.
	/// </summary>
	unsafe public void Post(Consts.EWorkflowMessageMapLevel2Administration eElement)
	{
		this.m_pMessage = SiCRTMessageBus.Build(this.m_pMessage, eElement);
		this.Post();
	}
}

public partial class SiCAPIMessageGUIEnableWindowCADLevel2
{
	unsafe public void Post(Consts.EWorkflowMessageMapCAD eElement)
	{
		this.m_pMessage = SiCRTMessageBus.Build(this.m_pMessage, eElement);
		this.Post();
	}
}

public partial class SiCAPIMessageGUIEnableWindowCAILevel2
{
	unsafe public void Post(Consts.EWorkflowMessageMapLevel2Acquisition eElement)
	{
		this.m_pMessage = SiCRTMessageBus.Build(this.m_pMessage, eElement);
		this.Post();
	}
}

public partial class SiCAPIMessageGUIEnableWindowCAMLevel2
{
	unsafe public void Post(Consts.EWorkflowMessageMapLevel2Mill eElement)
	{
		this.m_pMessage = SiCRTMessageBus.Build(this.m_pMessage, eElement);
		this.Post();
	}
}

public partial class SiCAPIMessageWorkflowActionStackCollectLevel2
{
	public unsafe void Post(VelleVan.Consts.EWorkflowMessageMapLevel2StackCollect eAction)
	{
		m_pMessage = SiCRTMessageBus.Build(m_pMessage, eAction);
		Post();
	}
}
}
