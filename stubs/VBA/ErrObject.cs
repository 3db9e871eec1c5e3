// Stand-in for the VBA type library's ErrObject interface, which no registry serves as
// an interop assembly: just the members that NorvoRa's error manager reads.
namespace VBA
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("7B3C57A0-7B24-4BC2-9F99-C89B81A983B0"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface ErrObject
    {
        [DispId(0)]
        int Number { get; }
        [DispId(1)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        string Source { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string HelpFile { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        int HelpContext { get; }
        [DispId(5)]
        int LastDllError { get; }
    }
}
