// STAND-IN for the Windows logon (advapi32's LogonUser, kernel32's CloseHandle), compiled in place
// of MediaZoneEventDisplayService/NativeMethods.cs by builds off Windows, where there is no Windows
// logon. Like the logon type for new network credentials, which checks the password only when the
// share is reached, it signs in any named user; the token it hands back is that of the account the
// program runs as, so that the impersonation code runs here.
using System;
using System.Security.Principal;

namespace MediaZoneEventDisplayService
{
    internal static class NativeMethods
    {
        public static bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword,
            int dwLogonType, int dwLogonProvider, out IntPtr phToken)
        {
            phToken = WindowsIdentity.GetCurrent().Token;
            return !string.IsNullOrEmpty(lpszUsername);
        }

        public static bool CloseHandle(IntPtr handle)
        {
            return true;
        }
    }
}
