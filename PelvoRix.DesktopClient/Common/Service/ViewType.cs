namespace PelvoRix.DesktopClient.Common.Service
{
    /// <summary>
    /// The screens that the user switches between once signed in.
    /// </summary>
    public enum ViewType
    {
        Scan,
        ClientSearch,
        FingerprintEnroll,
        FingerprintIdentify
    }
}
