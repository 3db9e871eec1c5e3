// Stand-in for the COM server object behind WelraVan's xnRegistryClass, through
// Microsoft.Win32.Registry (on Linux, Mono keeps a registry of its own).
namespace ComServer
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class RegistryServer : _xnRegistry
    {
        public string xnWhoCreatedMe() => GetType().FullName;

        public object xnGetRegistryValue(xn_eHkey hkey, string KeyName, string ValueName, ref object DefaultValue)
        {
            using (RegistryKey key = Root(hkey).OpenSubKey(KeyName))
                return key == null ? DefaultValue : key.GetValue(ValueName, DefaultValue);
        }

        public bool xnSetRegistryValue(xn_eHkey hkey, string KeyName, string ValueName, ref object Value)
        {
            try
            {
                using (RegistryKey key = Root(hkey).CreateSubKey(KeyName))
                    key.SetValue(ValueName, Value);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static RegistryKey Root(xn_eHkey hkey) => RegistryKey.OpenBaseKey((RegistryHive)hkey, RegistryView.Default);
    }
}
