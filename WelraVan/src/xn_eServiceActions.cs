namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("D7A3AE5D-B76B-4871-A113-07A5D156589A")]
    public enum xn_eServiceActions
    {
        SERVICE_START = 0,
        SERVICE_CONTROL_STOP = 1,
        SERVICE_CONTROL_PAUSE = 2,
        SERVICE_CONTROL_CONTINUE = 3,
    }
}
