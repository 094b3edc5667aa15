namespace PelvoRix.DesktopClient.ViewModels
{
    /// <summary>
    /// Search shows the name fields and the search button; DisplayOnly only shows the client.
    /// </summary>
    public enum SelectionMode
    {
        Search,
        DisplayOnly
    }

    public enum FingerprintMode
    {
        Enroll,
        Identify
    }
}
