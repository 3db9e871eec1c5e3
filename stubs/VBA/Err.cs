// Stand-in for VB's Err object: the error a caller hands to NorvoRa's error manager.
namespace VBA
{
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Err : ErrObject
    {
        public int Number { get; set; }
        public string Description { get; set; }
        public string Source { get; set; }
        public string HelpFile { get; set; }
        public int HelpContext { get; set; }
        public int LastDllError { get; set; }
    }
}
