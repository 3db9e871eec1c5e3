/*
 * Declares a hidden dual COM interface with a single method that returns a BSTR computed by the
 * COM object.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("F14D06AC-E9C0-4703-B410-4A43A3510150")]
    public interface _xnMD5
    {
        /// <summary>
        /// sValue is marshalled as a BSTR in both directions, so the caller's string may be
        /// replaced.
        /// </summary>
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
