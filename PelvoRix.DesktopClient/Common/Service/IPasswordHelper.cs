namespace PelvoRix.DesktopClient.Common.Service
{
    /// <summary>
    /// What the sign-in view model may do to the password box, which it can't bind to.
    /// </summary>
    public interface IPasswordHelper
    {
        void ClearPassword();
    }
}
