using System;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace Parts.Windows
{
    public class Impersonate
    {
        private const int LOGON_TYPE_INTERACTIVE = 2;
        private const int LOGON_TYPE_NEW_CREDENTIALS = 9;
        private const int LOGON_TYPE_PROVIDER_DEFAULT = 0;

        [DllImport("advapi32.dll", CharSet=CharSet.Unicode, SetLastError=true)]
        public static extern bool LogonUser(
            string userName, 
            string domain, 
            string passWord,
            int logonType, 
            int logonProvider, 
            ref IntPtr accessToken);
        
        public static WindowsImpersonationContext BecomeUser(
            string domain, string username, string password)
        {
            IntPtr accessToken = IntPtr.Zero;
            if(LogonUser(username, domain, password, LOGON_TYPE_NEW_CREDENTIALS, LOGON_TYPE_PROVIDER_DEFAULT, ref accessToken))
            {
                WindowsIdentity wi = new WindowsIdentity(accessToken);
                WindowsImpersonationContext c = wi.Impersonate();
                return c;
            }
            return null;
        }
        public static WindowsIdentity CurrentUser()
        {
            return WindowsIdentity.GetCurrent();
        }
    }
}
