/*
 * Reads role names from a Windows principal's identity by calling a non-public instance method
 * named GetRoles on it through reflection. GetRoles passes the identity to CallPrivateMethod,
 * which looks that method up on the identity's runtime type and invokes it with no arguments.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace CyraTia.Security {
    internal class GetRolesClasse
    {
        [DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr handle,int minimumWorkingSetSize, int maximumWorkingSetSize);

        public static string[] GetRoles(WindowsPrincipal principal)
        {
            // The cast succeeds only if the invoked method returns a string array or null;
            // anything else throws InvalidCastException.
            string[] roles = (string[])GetRolesClasse
            .CallPrivateMethod(principal.Identity, "GetRoles");
            return roles;
        }

        private static object CallPrivateMethod(object o, string methodName)
        {
            Type type = o.GetType();
            System.Reflection.MethodInfo methodInfo =
            type.GetMethod(methodName,
            System.Reflection.BindingFlags.Instance |
            System.Reflection.BindingFlags.NonPublic);
            if (methodInfo == null)
            {
                throw new System.Reflection.ReflectionTypeLoadException(null, null,
                string.Format("{0}.{1} method wasn't found. The runtime " +
                "implementation may have changed!",
                type.FullName, methodName));
            }
            return methodInfo.Invoke(o, null);
        }
    }
}
