/*
 * COM-visible access to privilege values, either all at once or one boolean looked up by category
 * and privilege name.
 */
namespace Ocularis
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public interface IUserRights2
    {
        /// <summary>
        /// Marshals the result to COM callers as a C-style array of structs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPArray, SizeConst=1, ArraySubType=UnmanagedType.Struct, SafeArrayUserDefinedSubType=typeof(PrivilegeValue))]
        PrivilegeValue[] GetPrivilegeValues();

        bool GetBoolPrivilegeValue(string Category, string Privilege, bool defaultValue);
    }
}
