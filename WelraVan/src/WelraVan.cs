/*
 * Declares .NET wrappers for five COM classes. Each is bound by its Guid attribute to a registered
 * COM class and has no managed method bodies. Creating one with new makes the runtime create the
 * COM object, and every extern call is forwarded to it, with arguments converted as the MarshalAs
 * attributes direct. No state is shared on the .NET side; whatever state exists lives in the COM
 * objects. Each class implements two interfaces, and each has an xnWhoCreatedMe member.
 */
namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with ClassInterfaceType.None means no class interface is generated, so callers
    /// reach the members through the two implemented interfaces or these externs. The flags mark it
    /// creatable, an application object and predeclared in type library terms.
    /// </summary>
    [Guid("A94779D2-8F28-4B99-B8D2-59A87F1BCFA1"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class xnNetworkClass : _xnNetwork, xnNetwork
    {
        /// <summary>
        /// InternalCall plus extern means the runtime forwards the call to the COM object.
        /// Late-bound callers use the DispId, so these values must stay in step with the COM type
        /// library or calls land on another member. Strings cross as BSTR in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnAddressToName([In, MarshalAs(UnmanagedType.BStr)] string strIP);
        /// <summary>
        /// The drive letter is passed by reference with In and Out, so the COM side's value is
        /// copied back and the caller's variable may change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnDriveLetterToUNC([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sDriveLetter);
        /// <summary>
        /// The default of 4 is inserted by the C# compiler at each call site, so a call that omits
        /// iSections always sends 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnFormatIp([In, MarshalAs(UnmanagedType.BStr)] string sIp, [In] short iSections = 4);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        public virtual extern double xnFromIpToNumber([In, MarshalAs(UnmanagedType.BStr)] string sIp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetComputerName();
        /// <summary>
        /// The COM result arrives as a SAFEARRAY and is turned into System.Array. The signature
        /// fixes no element type, so callers must cast. An omitted delimiter is sent as an empty
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        public virtual extern Array xnGetMACAddresses([In, MarshalAs(UnmanagedType.BStr)] string sDelimiter = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnNameToAddress([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnResolvePathToUNC([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnSimplifyIp([In, MarshalAs(UnmanagedType.BStr)] string sIp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnURLEncode([In, MarshalAs(UnmanagedType.BStr)] string sText);
        /// <summary>
        /// Follows the same empty-string default for the delimiter as xnGetMACAddresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        public virtual extern bool xnCheckMACAddress([In, MarshalAs(UnmanagedType.BStr)] string sMACAddress, [In, MarshalAs(UnmanagedType.BStr)] string sDelimiter = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetDomainName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetIpAddress();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetUserName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        public virtual extern bool xnSkipMACAddressValidation();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
    }

    /// <summary>
    /// Carries the same creatable, application-object and predeclared flags as the network wrapper.
    /// </summary>
    [Guid("EC81B395-5469-4395-B71A-DB9C1268AC46"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ComImport]
    public class xnNumbersClass : _xnNumbers, xnNumbers
    {
        /// <summary>
        /// dPrezzo is In and Out by reference, so the COM side may overwrite the caller's price.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        public virtual extern double xnCalcolaMargine([In] double dCosto, [In, Out] ref double dPrezzo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnChangeComma([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnCleanNumber([In, MarshalAs(UnmanagedType.BStr)] string sText, [In] bool bAcceptSpaces = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        public virtual extern double xnTrunc([In] double dNumber);
        /// <summary>
        /// iDecimals is passed by reference, so the decimal count the caller supplies may come back
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000a)]
        public virtual extern double xnTruncDecimal([In] double dNumber, [In, Out] ref short iDecimals);
        /// <summary>
        /// objControl is marshalled as an IDispatch pointer, so any COM-visible object can be
        /// passed. iCodChar is by reference so the COM side can replace the character code. Omitted
        /// flags are sent as true, false, false, false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern bool xnCheckInputNumbers([In, Out] ref short iCodChar, [In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In] bool bBeepIfIncorrect = true, [In] bool bPlus = false, [In] bool bMinus = false, [In] bool bDecimal = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        public virtual extern double xnCalcolaCosto([In] double dPrezzo, [In] double dRicarico);
        /// <summary>
        /// The ricarico value is returned through the ref parameter as well as the result.
        /// bIsMargine is sent as false unless given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        public virtual extern double xnCalcolaPrezzo([In] double dCosto, [In, Out] ref double dRicarico, [In] bool bIsMargine = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        public virtual extern double xnCalcolaPrezzoDaScontare([In] double dCosto, [In] double dRicarico, [In] double dSconto1, [In] double dSconto2, [In] double dSconto3, [In] bool bIsMargine = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        public virtual extern double xnCalcolaRicarico([In] double dCosto, [In, Out] ref double dPrezzo);
        /// <summary>
        /// Omitting the second and third discounts sends 0.0 for both, so xnCalcolaTotale(2, 10, 5)
        /// reaches the COM side as (2, 10, 5, 0, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        public virtual extern double xnCalcolaTotale([In] double dQta, [In] double dPrezzo, [In] double dSconto1, [In] double dSconto2 = 0.0, [In] double dSconto3 = 0.0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        public virtual extern double xnRound([In] double dNumber, [In] int lNumDigitsAfterDecimal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        public virtual extern int xnRoundUp([In] double dNumber);
        /// <summary>
        /// The signature fixes two 16-bit signed inputs and a 32-bit signed result; how they are
        /// combined is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        public virtual extern int xnMakeDoubleWord([In] short iHigh, [In] short iLow);
        /// <summary>
        /// lDoubleWord is by reference, unlike xnGetLowWord, so the caller's value can be written
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        public virtual extern short xnGetHighWord([In, Out] ref int lDoubleWord);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern short xnGetLowWord([In] int lDoubleWord);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030007)]
        public virtual extern short xnMakeWord([In] byte byHigh, [In] byte byLow);
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so boxed numbers or strings are
        /// converted to the matching VARIANT type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetDecimal([In, MarshalAs(UnmanagedType.Struct)] object vNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetInteger([In, MarshalAs(UnmanagedType.Struct)] object vNumber);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
        /// <summary>
        /// Value also travels as a VARIANT. Omitted options are sent as false, false and -1
        /// decimals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnFormatNumber([In, MarshalAs(UnmanagedType.Struct)] object Value, [In] bool bThousandSeparator = false, [In] bool bCurrency = false, [In] short iNumberOfDecimal = -1);
    }

    /// <summary>
    /// Only FCanCreate is set, unlike the other four wrappers, which also carry FAppObject and
    /// FPreDeclId.
    /// </summary>
    [Guid("FFE587BE-BEE8-4D6D-B020-8D1126A92EBD"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class xnProcessesClass : _xnProcesses, xnProcesses
    {
        /// <summary>
        /// Here xnWhoCreatedMe has dispatch id 0x60030002, whereas the other wrappers give it
        /// 0x60030000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
    }

    [Guid("DA8C21DD-3032-4CA0-9007-B43D55496433"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ComImport]
    public class xnRegistryClass : _xnRegistry, xnRegistry
    {
        /// <summary>
        /// The xn_eHkey enum crosses as its integer value. DefaultValue is an optional by-reference
        /// VARIANT that may be written back. The result is a VARIANT converted to a .NET object, so
        /// its runtime type depends on what the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object xnGetRegistryValue([In] xn_eHkey hkey, [In, MarshalAs(UnmanagedType.BStr)] string KeyName, [In, MarshalAs(UnmanagedType.BStr)] string ValueName, [In, Optional, Out, MarshalAs(UnmanagedType.Struct)] ref object DefaultValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
        /// <summary>
        /// Value is a by-reference VARIANT, so the caller's object may be replaced after the call.
        /// The bool reports the COM side's outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        public virtual extern bool xnSetRegistryValue([In] xn_eHkey hkey, [In, MarshalAs(UnmanagedType.BStr)] string KeyName, [In, MarshalAs(UnmanagedType.BStr)] string ValueName, [In, MarshalAs(UnmanagedType.Struct), Out] ref object Value);
    }

    /// <summary>
    /// Carries the same flag set as the network, numbers and registry wrappers.
    /// </summary>
    [Guid("E2434CD9-4E1D-4A2F-B2AE-C458D41F35CF"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ComImport]
    public class xnServicesClass : _xnServices, xnServices
    {
        /// <summary>
        /// An omitted computer name is sent as an empty string. The action is passed as the integer
        /// value of xn_eServiceActions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern bool xnSendToService([In] xn_eServiceActions Action, [In, MarshalAs(UnmanagedType.BStr)] string sServiceName, [In, MarshalAs(UnmanagedType.BStr)] string sComputerName = "");
        /// <summary>
        /// The COM integer result is cast to xn_eServiceStatus, so values outside the enum's
        /// defined members can still appear.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        public virtual extern xn_eServiceStatus xnServiceStatus([In, MarshalAs(UnmanagedType.BStr)] string sServiceName, [In, MarshalAs(UnmanagedType.BStr)] string sComputerName = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
    }
}
