namespace galralix.cadcam.setuplauncher
{

    /// <summary>
    /// the launcher is used for multiple products.
    /// </summary>
    public enum Product
    {
        /// <summary>
        /// Members get implicit values 0 to 8 in declaration order, so inserting one in the middle
        /// renumbers every member after it.
        /// </summary>
        CEREC,
        CERECPremium,
        CERECPremiumCAM,
        CERECOrtho,
        EvvovikConnect,
        inLab,
        inLabCAM,
        Calronor,
        unkown
    }

    /// <summary>
    /// the available display modes fro the launcher
    /// </summary>
    public enum Displaymode
    {
        full,
        passiv,
        quiet
    }

    /// <summary>
    /// Die Fehlergründe, warum eine Installation nicht gestartet werden kann.
    /// </summary>
    public enum ErrorReason
    {
        /// <summary>
        /// ErrorViewModel maps each value to its own ErrorText.
        /// </summary>
        StartedFromUNCPath,
        InsufficientRights,
        UnsupportedOSVersion,
        Windows7RTM,
        VerificationError,
        InstallSpaceShortage,
        CacheSpaceShortage
    }
}
