/*
 * Wraps a COM dialogs coclass. It exposes COM properties as get_/set_ method pairs, dialog and
 * help operations that take window handles as 32-bit ints, and a set of events raised from the COM
 * side. Unlike the other wrappers it is only marked creatable, so callers create an instance and
 * keep it. The font, color and custom-color properties live in that COM object between calls, and
 * the events reach managed handlers through the source interface named below.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace WelraVan
{
	/// <summary>
	/// ComSourceInterfaces lists the event source interfaces as names separated by nulls and ended
	/// by a double null. Here it names one interface, __xnDialogs, whose events are mapped onto the
	/// extern events at the end of the class.
	/// </summary>
	[ComImport]
	[Guid("C0503329-0AE6-41DD-AE18-86C61BD31871")]
	[ComSourceInterfaces("WelraVan.__xnDialogs\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class xnDialogsClass :
		_xnDialogs,
		xnDialogs,
		__xnDialogs_Event
	{
		/// <summary>
		/// SpecialName marks get_Font and set_Font as a property pair, so both share one DispId.
		/// The setter takes the StdFont by reference.
		/// </summary>
		[SpecialName]
		[DispId(1745027094)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StdFont get_Font();

		[SpecialName]
		[DispId(1745027094)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Font([In][Out][MarshalAs(UnmanagedType.Interface)] ref StdFont p0);

		/// <summary>
		/// OLE_COLOR travels as a uint. The getter and setter share DispId 1745027093.
		/// </summary>
		[SpecialName]
		[DispId(1745027093)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint get_FontColor();

		[SpecialName]
		[DispId(1745027093)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_FontColor([In][Out][ComAliasName("stdole.OLE_COLOR")] ref uint p0);

		/// <summary>
		/// CustomColor is an indexed property: i selects the entry, and the setter's second
		/// argument is the new color.
		/// </summary>
		[SpecialName]
		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint get_CustomColor([In] short i);

		[SpecialName]
		[DispId(1745027075)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_CustomColor([In] short i, [In][Out][ComAliasName("stdole.OLE_COLOR")] ref uint p1);

		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool xnShowOpen();

		[DispId(1610809384)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool xnShowSave();

		[DispId(1610809385)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool xnShowColor();

		[DispId(1610809386)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool xnShowFont();

		[DispId(1610809387)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool xnShowPrinter();

		[DispId(1610809388)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool xnShowHelp();

		/// <summary>
		/// sDir, sFiles and iFileCount are all in/out, so the caller's variables can be replaced.
		/// sFiles is an untyped Array whose element type is set by the COM side.
		/// </summary>
		[DispId(1610809389)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void xnParseMultiFileName([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sDir, [In][Out] ref Array sFiles, [In][Out] ref int iFileCount);

		/// <summary>
		/// hDlg is a window handle narrowed to int. The same convention holds for every hDlg
		/// parameter below.
		/// </summary>
		[DispId(1610809390)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CentreDialog([In] int hDlg, [In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object oCentreTo);

		[DispId(1610809391)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDialogSize([In] int hDlg, [In][Out] ref int lL, [In][Out] ref int lT, [In][Out] ref int lW, [In][Out] ref int lH);

		/// <summary>
		/// Every argument, including the EShowHelpWindowPos value, is passed by reference and may
		/// be updated.
		/// </summary>
		[DispId(1610809392)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetHelpPosition([In][Out] ref int x, [In][Out] ref int y, [In][Out] ref int dx, [In][Out] ref int dy, [In][Out] ref EShowHelpWindowPos eWindowType);

		[DispId(1610809393)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ConfirmOK();

		[DispId(1610809394)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void WMCommand([In] int hDlg, [In][Out] ref int wParam, [In][Out] ref int lParam);

		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DialogClose();

		[DispId(1610809396)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int TypeChange([In] int hDlg);

		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int InitDialog([In] int hDlg);

		[DispId(1610809398)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FileChange([In] int hDlg);

		[DispId(1610809399)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FolderChange([In] int hDlg);

		[DispId(1610809404)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void cdLoadLibrary([In][Out][MarshalAs(UnmanagedType.BStr)] ref string DllName);

		[DispId(1610809405)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void cdFreeLibrary();

		[DispId(1610809406)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string xnFormatFileName([In][MarshalAs(UnmanagedType.BStr)] string sFileName);

		/// <summary>
		/// These extern events are hooked up through the COM source interface. Adding a handler
		/// subscribes to the matching __xnDialogs event, and removing it unsubscribes.
		/// </summary>
		public virtual extern event __xnDialogs_WMCommandEventHandler __xnDialogs_Event_WMCommand;

		public virtual extern event __xnDialogs_InitDialogEventHandler __xnDialogs_Event_InitDialog;

		public virtual extern event __xnDialogs_FileChangeEventHandler __xnDialogs_Event_FileChange;

		public virtual extern event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event_FolderChange;

		/// <summary>
		/// DialogOK is the only event here without the __xnDialogs_Event_ prefix on its managed
		/// name.
		/// </summary>
		public virtual extern event __xnDialogs_DialogOKEventHandler DialogOK;

		public virtual extern event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event_TypeChange;

		public virtual extern event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event_DialogClose;
	}
}
