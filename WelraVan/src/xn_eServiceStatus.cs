namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("9815EFBF-EE25-436F-BB1F-453700E2C1DD")]
    public enum xn_eServiceStatus
    {
        SERVICE_STOPPED = 1,
        SERVICE_RUNNING = 4,
        SERVICE_PAUSED = 7,
    }
}
