namespace galralix.cadcam.setuplauncher
{
    /// <summary>
    /// used for the viewmodels to identify the update behaviour
    /// </summary>
    public enum UpdateReason
    {
        /// <summary>
        /// Runs a chain of two updates. Prerequisites runs three and then writes the HKLM
        /// prerequisites key.
        /// </summary>
        WindowsUpdateAgent,
        Prerequisites
    }
}
