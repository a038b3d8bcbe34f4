namespace VelleVan.Consts
{
  public enum EWorkflowMessageMapLevel1
  {
    /// <summary>
    /// Unknown is -1, and the default, 0, is Save. File messages take 0 to 3.
    /// </summary>
    eWMML1_Unknown = -1, // 0xffff ffff
    eWMML1_Save = 0,
    eWMML1_SaveAs = 1,
    eWMML1_QuitRequest = 2,
    eWMML1_QuitResponse = 3,
    /// <summary>
    /// Subsystem activations step by 10; for example, Margin is 30. They do not equal the
    /// ESubsystemMap values, where Margin is 2.
    /// </summary>
    eWMML1_AdministrationActivate = 10, // 0x0000000a
    eWMML1_AcquisitionActivate = 20, // 0x00000014
    eWMML1_MarginActivate = 30, // 0x0000001e
    eWMML1_RestorationActivate = 40, // 0x00000028
    eWMML1_MillActivate = 50, // 0x00000032
    eWMML1_PortalActivate = 60, // 0x0000003c
    eWMML1_StackCollectActivate = 70, // 0x00000046
    eWMML1_StackDesignActivate = 80, // 0x00000050
    eWMML1_StackMillActivate = 90, // 0x0000005a
    /// <summary>
    /// Import and Export share the 100 block at 100 and 105. The next block starts at 200.
    /// </summary>
    eWMML1_StackImport = 100, // 0x00000064
    eWMML1_StackExport = 105, // 0x00000069
    eWMML1_ConfigurationActivate = 200, // 0x000000c8
    eWMML1_AboutCaseActivate = 210, // 0x000000d2
    eWMML1_CloseCaseActivate = 220, // 0x000000dc
    eWMML1_RecentFileListActivate = 230, // 0x000000e6
    eWMML1_StartApplication = 240, // 0x000000f0
    eWMML1_LicensemanagmentActivate = 250, // 0x000000fa
    eWMML1_HelpActivate = 260, // 0x00000104
    eWMML1_ProductHomepageActivate = 270, // 0x0000010e
    eWMML1_AdministrationPlugins = 280, // 0x00000118
    eWMML1_ShowAboutDialog = 290, // 0x00000122
    eWMML1_AboutDialogClosed = 300, // 0x0000012c
    eWMML1_UnhandledExceptionFailure = 310, // 0x00000136
    eWMML1_CloseActiveJobActivate = 320, // 0x00000140
    eWMML1_AddJobActivate = 330, // 0x0000014a
    eWMML1_SaveActive = 340, // 0x00000154
    eWMML1_QuickHelpActivate = 350, // 0x0000015e
    eWMML1_ExportActivate = 360, // 0x00000168
  }
}
