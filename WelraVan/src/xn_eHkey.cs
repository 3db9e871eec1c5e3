namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("C9CBCECE-2A32-44D1-8382-CA5B5C2F49EC")]
    public enum xn_eHkey
    {
        HKEY_CLASSES_ROOT = -2147483648,
        HKEY_CURRENT_USER = -2147483647,
        HKEY_LOCAL_MACHINE = -2147483646,
        HKEY_USERS = -2147483645,
    }
}
