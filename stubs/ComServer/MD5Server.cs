// Stand-in for the COM server object behind WelraVan's xnMD5Class: the hex MD5 of the text's UTF-8 bytes.
namespace ComServer
{
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Text;
    using WelraVan;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class MD5Server : _xnMD5
    {
        public string xnMD5(ref string sValue)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(sValue ?? "")).Select(b => b.ToString("x2")));
        }
    }
}
