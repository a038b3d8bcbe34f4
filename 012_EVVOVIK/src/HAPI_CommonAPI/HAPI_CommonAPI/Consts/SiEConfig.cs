/*
 * Configuration areas are numbered 1 to 7, with 0 as unknown and as the default value.
 */
namespace VelleVan.Consts
{
  public enum SiEConfig
  {
    eC_ConfigUnknown = 0,
    eC_Parameters = 1,
    eC_Devices = 2,
    eC_Network = 3,
    eC_Interface = 4,
    eC_Options = 5,
    eC_Plugins = 6,
    eC_Settings = 7,
  }
}
