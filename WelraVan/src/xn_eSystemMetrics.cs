namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("EAC8CBEF-B1CF-49EA-AB9C-D9BC6C2903C3")]
    public enum xn_eSystemMetrics
    {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1,
    }
}
