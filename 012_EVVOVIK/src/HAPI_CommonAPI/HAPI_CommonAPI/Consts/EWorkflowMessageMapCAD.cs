/*
 * Messages are numbered 0 to 2: activate element, set camera and zoom.
 */
namespace VelleVan.Consts
{
  public enum EWorkflowMessageMapCAD
  {
    eWMML2R_ActivateElement = 0,
    eWMML2R_SetCamera = 1,
    eWMML2R_Zoom = 2,
  }
}
