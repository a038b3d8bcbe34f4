/*
 * Exposes a workflow stack-collect message: GetAction reads the native message's action code and
 * casts it to EWorkflowMessageMapLevel2StackCollect, and Post(object) accepts only that enum type.
 */
using Managed.interop;
using System;

namespace VelleVan
{
    public partial class SiCAPIMessageWorkflowActionStackCollectLevel2 : SiCAPIMessageBase
    {
        public unsafe VelleVan.Consts.EWorkflowMessageMapLevel2StackCollect GetAction()
        {
            return (VelleVan.Consts.EWorkflowMessageMapLevel2StackCollect)((SiCRTMessageWorkflowActionStackCollectLevel2*)m_pMessage)->GetAction();
        }

        public override void Post(object obj)
        {
            // Needs exactly this enum type, so a boxed int with the same value throws
            // ArgumentException; a match goes to the typed Post overload.
            if (obj.GetType() == typeof(VelleVan.Consts.EWorkflowMessageMapLevel2StackCollect))
            {
                Post((VelleVan.Consts.EWorkflowMessageMapLevel2StackCollect)obj);
            }
            else
            {
                throw new ArgumentException();
            }
        }
    }
}
