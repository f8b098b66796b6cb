namespace Alririo.Empowering.ePerformance.ePerformanceLibrary
{
    using System.Security.Principal;

    /// <summary>
    /// Facts about the machine and its user that the views read.
    /// </summary>
    public class Library
    {
        /// <summary>
        /// Whether the current user is an administrator; only administrators get the Speed page
        /// and the automatic memory settings.
        /// </summary>
        public static bool IsAdmin
        {
            get
            {
                WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
        }
    }
}
