/*
 * Declares a late-bound COM dispatch interface through which managed code calls the methods of an
 * ActiveX control. The runtime supplies no body for any member; each call goes through IDispatch
 * and is selected by the member's DispId. Ids 1 to 48 pass most arguments as ref int or as BSTR
 * strings. Ids 49 to 96 repeat those methods in the same order with an Ex suffix and by-value
 * arguments, and ids 97 to 128 alternate a ref form with its Ex form. Every member except the four
 * parameterless init and uninit methods and AboutBox takes an int acsHandle first, and every
 * member but AboutBox returns an int.
 */
namespace CybeTro {
    /// <summary>
    /// ComImport with InterfaceIsIDispatch binds each call at run time through IDispatch::Invoke
    /// using the member's DispId. The ids, not declaration order or parameter names, decide which
    /// control method runs, so swapping two ids would silently call the other method. FHidden keeps
    /// the interface out of type-library browsers, and FDispatchable marks it as dispatch-only. The
    /// GUID must match an interface id the control answers to in QueryInterface, or casting the
    /// control's object to this interface throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0EF82082-A49E-4663-AEC4-566CC3382A1B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DSolneTec {

        /// <summary>
        /// This is the only member whose acsHandle is passed by ref, so it is the one call in which
        /// the control can write into the caller's handle variable; C# requires that variable to be
        /// assigned before the call. u8AppID is a short here but an int in AcsOpenStreamEx (id 49).
        /// The u32 queue sizes are signed ints, so a size of 3,000,000,000 could only be passed as
        /// its wrapped value -1,294,967,296.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsOpenStream(ref int acsHandle, ref int serverID, short u8AppID, int u32SendQSize, int u32RecvQSize, int s32DebugOn, ref int privateData);

        /// <summary>
        /// Unlike AcsOpenStream, acsHandle is copied here, so the control reads the handle but
        /// cannot change the caller's copy. privateData still goes by ref, which gives the control
        /// a reference to one caller-held int that it may read or overwrite.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsCloseStream(int acsHandle, ref int privateData);

        /// <summary>
        /// esr is passed by ref, so the control receives a reference to the caller's int rather
        /// than only its value. AcsSetESREx (id 51) passes the same slot by value. esrParam and
        /// notifyAll are copied in both forms.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsSetESR(int acsHandle, ref int esr, int esrParam, int notifyAll);

        /// <summary>
        /// The only outputs visible to managed code are the int result and whatever the control
        /// writes into the caller's privateData variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsGetDeviceList(int acsHandle, ref int privateData);

        /// <summary>
        /// This is one of the few ref-group methods with no ref parameter: both arguments are
        /// copied, so its signature matches AcsSetTimerEx (id 53) apart from name and id. u32Elapse
        /// is a signed int, so it cannot carry a value above 2,147,483,647 without wrapping
        /// negative.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsSetTimer(int acsHandle, int u32Elapse);

        /// <summary>
        /// deviceID goes by ref, so the control may update the caller's deviceID variable in place.
        /// CtsOpenDeviceEx, at this id plus 48 (54), copies it instead, so a change the control
        /// makes there never reaches the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsOpenDevice(int acsHandle, ref int deviceID, ref int privateData);

        /// <summary>
        /// Same three-argument shape as CtsOpenDevice, with deviceID and privateData by ref; its
        /// by-value form is id 55.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsCloseDevice(int acsHandle, ref int deviceID, ref int privateData);

        /// <summary>
        /// Shares the shape of CtsOpenDevice and CtsCloseDevice; the by-value form is
        /// CtsResetDeviceEx at id 56.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsResetDevice(int acsHandle, ref int deviceID, ref int privateData);

        /// <summary>
        /// Mixes passing modes: deviceID goes by ref and u32Elapse is copied. The form at id 57
        /// copies both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetDevTimer(int acsHandle, ref int deviceID, int u32Elapse);

        /// <summary>
        /// The int result and writes into deviceID or privateData are the only ways the control can
        /// hand data back. In CtsGetDevStateEx (id 58) only the int result remains, because every
        /// argument there is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsGetDevState(int acsHandle, ref int deviceID, ref int privateData);

        /// <summary>
        /// deviceID and privateData go by ref; id 59 holds the by-value form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetDevGroup(int acsHandle, ref int deviceID, ref int privateData);

        /// <summary>
        /// callingID and calledID are marshaled as BSTRs, so each .NET string is converted to a COM
        /// string for the call. In CtsMakeCallOutEx (id 60) both slots become plain ints, so that
        /// form cannot take a .NET string at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsMakeCallOut(int acsHandle, ref int deviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string callingID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string calledID, ref int privateData);

        /// <summary>
        /// u16ParamCmdType and u16ParamDataSize are shorts, so values above 32767 wrap: 40000 has
        /// to be written unchecked((short)40000), which is -25536. paramData goes by ref and refers
        /// to a single int held by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetParam(int acsHandle, ref int deviceID, short u16ParamCmdType, short u16ParamDataSize, ref int paramData);

        /// <summary>
        /// Same signature as CtsSetParam apart from name and id. Because paramData is by ref, the
        /// control can write into the caller's int. CtsGetParamEx (id 62) copies paramData, so it
        /// cannot do that.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsGetParam(int acsHandle, ref int deviceID, short u16ParamCmdType, short u16ParamDataSize, ref int paramData);

        /// <summary>
        /// Device-plus-privateData shape with both by ref; id 63 holds the by-value form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsAlertCall(int acsHandle, ref int deviceID, ref int privateData);

        /// <summary>
        /// Same shape as CtsAlertCall; its by-value form is id 64.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsAnswerCallIn(int acsHandle, ref int deviceID, ref int privateData);

        /// <summary>
        /// Takes two device references, srcDeviceID then destDeviceID. Dispatch arguments bind by
        /// position, so swapping the two at a call site still compiles and runs but hands the
        /// control the devices in the other order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsLinkDevice(int acsHandle, ref int srcDeviceID, ref int destDeviceID, ref int privateData);

        /// <summary>
        /// Mirrors CtsLinkDevice, with the same src then dest order; the by-value form is id 66.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsUnlinkDevice(int acsHandle, ref int srcDeviceID, ref int destDeviceID, ref int privateData);

        /// <summary>
        /// s32ClearCause is the only argument copied here; deviceID and privateData go by ref.
        /// CtsClearCallEx (id 67) copies all four.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsClearCall(int acsHandle, ref int deviceID, int s32ClearCause, ref int privateData);

        /// <summary>
        /// confDeviceID comes first and mediaDeviceID second, followed by confParam and
        /// privateData. All four go by ref, so the control can change any of the caller's four
        /// variables. CtsJoinToConfEx (id 68) copies them all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsJoinToConf(int acsHandle, ref int confDeviceID, ref int mediaDeviceID, ref int confParam, ref int privateData);

        /// <summary>
        /// Same parameter list and order as CtsJoinToConf; the by-value form is id 69.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsLeaveFromConf(int acsHandle, ref int confDeviceID, ref int mediaDeviceID, ref int confParam, ref int privateData);

        /// <summary>
        /// Only confDeviceID and privateData follow the handle, both by ref; id 70 is the by-value
        /// form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsClearConf(int acsHandle, ref int confDeviceID, ref int privateData);

        /// <summary>
        /// playProperty goes by ref, so the control gets a reference to one caller-held int. The
        /// by-value CtsPlayEx sits at 23 + 48 = 71, and that offset of 48 holds for every id from 1
        /// to 48.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsPlay(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData);

        /// <summary>
        /// Has no property argument: only mediaDeviceID and privateData follow the handle. The
        /// by-value form is id 72.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsInitPlayIndex(int acsHandle, ref int mediaDeviceID, ref int privateData);

        /// <summary>
        /// Same parameter list as CtsPlay, differing only in name and id; the by-value form is id
        /// 73.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsBuildPlayIndex(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData);

        /// <summary>
        /// controlPlay takes the third slot that CtsPlay gives to playProperty; id 74 is the
        /// by-value form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControlPlay(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData);

        /// <summary>
        /// Uses CtsPlay's shape with recordProperty in the third slot; id 75 copies every argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsRecord(int acsHandle, ref int mediaDeviceID, ref int recordProperty, ref int privateData);

        /// <summary>
        /// controlRecord fills the third slot and every argument after the handle goes by ref; the
        /// by-value form is id 76.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControlRecord(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData);

        /// <summary>
        /// Combines two device references with two BSTR strings, s8TiffFile and s8LocalID. In
        /// CtsSendFaxEx (id 77) both string slots become plain ints, so callers of that form pass
        /// numbers, not .NET strings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendFax(int acsHandle, ref int faxDeviceID, ref int mediaDeviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8TiffFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8LocalID, ref int privateData);

        /// <summary>
        /// Only faxDeviceID and privateData follow the handle; the by-value form is id 78.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsStopSendFax(int acsHandle, ref int faxDeviceID, ref int privateData);

        /// <summary>
        /// Same parameter list and order as CtsSendFax, including the two BSTR strings. The
        /// by-value form at id 79 again replaces both strings with ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsReceiveFax(int acsHandle, ref int faxDeviceID, ref int mediaDeviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8TiffFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8LocalID, ref int privateData);

        /// <summary>
        /// Same shape as CtsStopSendFax; the by-value form is id 80.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsStopReceiveFax(int acsHandle, ref int faxDeviceID, ref int privateData);

        /// <summary>
        /// monitorFilter is copied while deviceID and privateData go by ref; id 81 copies all
        /// three.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsChangeMonitorFilter(int acsHandle, ref int deviceID, int monitorFilter, ref int privateData);

        /// <summary>
        /// u16IoType and u16IoDataLen are shorts, so a length of 65535 would have to be passed as
        /// -1. ioData goes by ref to one caller-held int. The form at id 82 keeps the two shorts
        /// and copies ioData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendIOData(int acsHandle, ref int deviceID, short u16IoType, short u16IoDataLen, ref int ioData);

        /// <summary>
        /// Has no privateData argument. u16SignalMsgType is a short, so it can only carry values
        /// from -32768 to 32767. The by-value form is id 83.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendSignalMsg(int acsHandle, ref int deviceID, short u16SignalMsgType);

        /// <summary>
        /// Unlike AcsOpenStream, acsHandle is copied here and only serverID and privateData go by
        /// ref. The name ends in Ext; its by-value form is AcsOpenStreamExtEx at id 84.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsOpenStreamExt(int acsHandle, ref int serverID, ref int privateData);

        /// <summary>
        /// Same shape as AcsOpenStreamExt; the by-value form is AcsCloseStreamExtEx at id 85.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsCloseStreamExt(int acsHandle, ref int serverID, ref int privateData);

        /// <summary>
        /// cspPlayProperty fills the third slot by ref; the by-value form is id 86.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsPlayCSP(int acsHandle, ref int mediaDeviceID, ref int cspPlayProperty, ref int privateData);

        /// <summary>
        /// Carries two data references, cspDataInfo then cspData, each to one caller-held int. The
        /// by-value form at id 87 copies both, so there the control sees only the two numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendCSPData(int acsHandle, ref int mediaDeviceID, ref int cspDataInfo, ref int cspData, ref int privateData);

        /// <summary>
        /// Same shape as CtsControlPlay; the by-value form is id 88.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControlPlayCSP(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData);

        /// <summary>
        /// recCSPProperty fills the third slot by ref; the by-value form is id 89.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsRecordCSP(int acsHandle, ref int mediaDeviceID, ref int recCSPProperty, ref int privateData);

        /// <summary>
        /// controlRecord fills the third slot by ref; the by-value form is id 90.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControlRecordCSP(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData);

        /// <summary>
        /// Same parameter list as CtsPlay; the by-value Cts3gppPlayEx is id 91.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cts3gppPlay(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData);

        /// <summary>
        /// Same shape as CtsControlPlay; the by-value form is id 92.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControl3gppPlay(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData);

        /// <summary>
        /// Same shape as CtsRecord; the by-value form is id 93.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cts3gppRecord(int acsHandle, ref int mediaDeviceID, ref int recordProperty, ref int privateData);

        /// <summary>
        /// Same shape as CtsControlRecord; the by-value form is id 94.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControl3gppRecord(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData);

        /// <summary>
        /// Takes no arguments, not even acsHandle, so the int return is the control's only result.
        /// AcsDllInitEx at id 95 has the same empty signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsDllInit();

        /// <summary>
        /// Parameterless like AcsDllInit, and last of the ref group. AcsDllLUnInitEx at id 96 has
        /// the same empty signature, so to the control the two differ only by id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsDllLUnInit();

        /// <summary>
        /// Starts the by-value block: ids 49 to 96 repeat ids 1 to 48 in the same order. Every
        /// argument here is copied, including acsHandle, serverID and privateData, so unlike
        /// AcsOpenStream the control cannot write back into any caller variable. u8AppID widens
        /// from short to int, so 40000 fits without wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsOpenStreamEx(int acsHandle, int serverID, int u8AppID, int u32SendQSize, int u32RecvQSize, int s32DebugOn, int privateData);

        /// <summary>
        /// By-value form of AcsCloseStream: privateData is copied, so the control sees only two
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsCloseStreamEx(int acsHandle, int privateData);

        /// <summary>
        /// esr is copied here, whereas AcsSetESR passes it by ref; the other three arguments are
        /// passed the same way in both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsSetESREx(int acsHandle, int esr, int esrParam, int notifyAll);

        /// <summary>
        /// Because privateData is copied, the int result is the only output the caller sees.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsGetDeviceListEx(int acsHandle, int privateData);

        /// <summary>
        /// Signature identical to AcsSetTimer (id 5) apart from name and id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsSetTimerEx(int acsHandle, int u32Elapse);

        /// <summary>
        /// deviceID is copied, so an update the control makes to it is not seen by the caller;
        /// CtsOpenDevice (id 6) passes the same slot by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsOpenDeviceEx(int acsHandle, int deviceID, int privateData);

        /// <summary>
        /// By-value form of CtsCloseDevice (id 7).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsCloseDeviceEx(int acsHandle, int deviceID, int privateData);

        /// <summary>
        /// By-value form of CtsResetDevice (id 8).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsResetDeviceEx(int acsHandle, int deviceID, int privateData);

        /// <summary>
        /// Copies both deviceID and u32Elapse; CtsSetDevTimer (id 9) passes deviceID by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetDevTimerEx(int acsHandle, int deviceID, int u32Elapse);

        /// <summary>
        /// Every argument is copied, so nothing but the int result comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsGetDevStateEx(int acsHandle, int deviceID, int privateData);

        /// <summary>
        /// By-value form of CtsSetDevGroup (id 11).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetDevGroupEx(int acsHandle, int deviceID, int privateData);

        /// <summary>
        /// callingID and calledID are ints here, not the BSTR strings of CtsMakeCallOut (id 12), so
        /// the compiler rejects a .NET string in either slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsMakeCallOutEx(int acsHandle, int deviceID, int callingID, int calledID, int privateData);

        /// <summary>
        /// Keeps the two short arguments of CtsSetParam, with the same -32768 to 32767 range, but
        /// copies paramData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetParamEx(int acsHandle, int deviceID, short u16ParamCmdType, short u16ParamDataSize, int paramData);

        /// <summary>
        /// Same signature as CtsSetParamEx. Since paramData is copied, the control cannot place a
        /// value in the caller's variable through it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsGetParamEx(int acsHandle, int deviceID, short u16ParamCmdType, short u16ParamDataSize, int paramData);

        /// <summary>
        /// By-value form of CtsAlertCall (id 15).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsAlertCallEx(int acsHandle, int deviceID, int privateData);

        /// <summary>
        /// By-value form of CtsAnswerCallIn (id 16).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsAnswerCallInEx(int acsHandle, int deviceID, int privateData);

        /// <summary>
        /// srcDeviceID then destDeviceID, both copied; position alone tells the control which is
        /// which, as in CtsLinkDevice.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsLinkDeviceEx(int acsHandle, int srcDeviceID, int destDeviceID, int privateData);

        /// <summary>
        /// By-value form of CtsUnlinkDevice (id 18), with the same argument order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsUnlinkDeviceEx(int acsHandle, int srcDeviceID, int destDeviceID, int privateData);

        /// <summary>
        /// All four arguments are copied, s32ClearCause included.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsClearCallEx(int acsHandle, int deviceID, int s32ClearCause, int privateData);

        /// <summary>
        /// Copies confDeviceID, mediaDeviceID, confParam and privateData, in the same order as
        /// CtsJoinToConf (id 20).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsJoinToConfEx(int acsHandle, int confDeviceID, int mediaDeviceID, int confParam, int privateData);

        /// <summary>
        /// By-value form of CtsLeaveFromConf (id 21).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsLeaveFromConfEx(int acsHandle, int confDeviceID, int mediaDeviceID, int confParam, int privateData);

        /// <summary>
        /// By-value form of CtsClearConf (id 22).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsClearConfEx(int acsHandle, int confDeviceID, int privateData);

        /// <summary>
        /// By-value form of CtsPlay; subtracting 48 from this id (71 - 48 = 23) gives the ref form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsPlayEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData);

        /// <summary>
        /// By-value form of CtsInitPlayIndex (id 24).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsInitPlayIndexEx(int acsHandle, int mediaDeviceID, int privateData);

        /// <summary>
        /// By-value form of CtsBuildPlayIndex (id 25).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsBuildPlayIndexEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData);

        /// <summary>
        /// By-value form of CtsControlPlay (id 26).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControlPlayEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData);

        /// <summary>
        /// By-value form of CtsRecord (id 27).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsRecordEx(int acsHandle, int mediaDeviceID, int recordProperty, int privateData);

        /// <summary>
        /// By-value form of CtsControlRecord (id 28).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControlRecordEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData);

        /// <summary>
        /// s8TiffFile and s8LocalID are ints here, not the BSTR strings of CtsSendFax (id 29).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendFaxEx(int acsHandle, int faxDeviceID, int mediaDeviceID, int s8TiffFile, int s8LocalID, int privateData);

        /// <summary>
        /// By-value form of CtsStopSendFax (id 30).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsStopSendFaxEx(int acsHandle, int faxDeviceID, int privateData);

        /// <summary>
        /// As in CtsSendFaxEx, both name-like slots are ints rather than strings; CtsReceiveFax (id
        /// 31) is the string form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsReceiveFaxEx(int acsHandle, int faxDeviceID, int mediaDeviceID, int s8TiffFile, int s8LocalID, int privateData);

        /// <summary>
        /// By-value form of CtsStopReceiveFax (id 32).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsStopReceiveFaxEx(int acsHandle, int faxDeviceID, int privateData);

        /// <summary>
        /// By-value form of CtsChangeMonitorFilter (id 33).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsChangeMonitorFilterEx(int acsHandle, int deviceID, int monitorFilter, int privateData);

        /// <summary>
        /// Keeps the two shorts of CtsSendIOData but copies ioData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendIODataEx(int acsHandle, int deviceID, short u16IoType, short u16IoDataLen, int ioData);

        /// <summary>
        /// Differs from CtsSendSignalMsg (id 35) only in copying deviceID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendSignalMsgEx(int acsHandle, int deviceID, short u16SignalMsgType);

        /// <summary>
        /// By-value form of AcsOpenStreamExt (id 36); serverID is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsOpenStreamExtEx(int acsHandle, int serverID, int privateData);

        /// <summary>
        /// By-value form of AcsCloseStreamExt (id 37).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsCloseStreamExtEx(int acsHandle, int serverID, int privateData);

        /// <summary>
        /// By-value form of CtsPlayCSP (id 38).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsPlayCSPEx(int acsHandle, int mediaDeviceID, int cspPlayProperty, int privateData);

        /// <summary>
        /// Copies cspDataInfo and cspData, unlike CtsSendCSPData (id 39), which passes both by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendCSPDataEx(int acsHandle, int mediaDeviceID, int cspDataInfo, int cspData, int privateData);

        /// <summary>
        /// By-value form of CtsControlPlayCSP (id 40).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControlPlayCSPEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData);

        /// <summary>
        /// By-value form of CtsRecordCSP (id 41).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsRecordCSPEx(int acsHandle, int mediaDeviceID, int recCSPProperty, int privateData);

        /// <summary>
        /// By-value form of CtsControlRecordCSP (id 42).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControlRecordCSPEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData);

        /// <summary>
        /// By-value form of Cts3gppPlay (id 43).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cts3gppPlayEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData);

        /// <summary>
        /// By-value form of CtsControl3gppPlay (id 44).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControl3gppPlayEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData);

        /// <summary>
        /// By-value form of Cts3gppRecord (id 45).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Cts3gppRecordEx(int acsHandle, int mediaDeviceID, int recordProperty, int privateData);

        /// <summary>
        /// By-value form of CtsControl3gppRecord (id 46).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsControl3gppRecordEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData);

        /// <summary>
        /// Same empty signature as AcsDllInit (id 47).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsDllInitEx();

        /// <summary>
        /// Last member of the by-value block; matches AcsDllLUnInit (id 48).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsDllLUnInitEx();

        /// <summary>
        /// From here to id 128 the pairing changes: each odd id is a ref form and the next even id
        /// its Ex form. AcsQueryLicenseEx is therefore 98, not 97 + 48 = 145.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsQueryLicense(int acsHandle, ref int deviceID, ref int privateData);

        /// <summary>
        /// By-value form of AcsQueryLicense; deviceID and privateData are copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsQueryLicenseEx(int acsHandle, int deviceID, int privateData);

        /// <summary>
        /// s8AppRegName is marshaled as a BSTR and u8RegType is an int. Only privateData goes by
        /// ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtxRegister(int acsHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8AppRegName, int u8RegType, ref int privateData);

        /// <summary>
        /// s8AppRegName becomes an int, so this form cannot take a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtxRegisterEx(int acsHandle, int s8AppRegName, int u8RegType, int privateData);

        /// <summary>
        /// srcDev and dstDev go by ref while u8Option is copied. As with CtsLinkDevice, argument
        /// order alone decides which device the control receives as the source.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtxLink(int acsHandle, ref int srcDev, ref int dstDev, int u8Option, ref int privateData);

        /// <summary>
        /// All five arguments are copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtxLinkEx(int acsHandle, int srcDev, int dstDev, int u8Option, int privateData);

        /// <summary>
        /// The widest call, with ten arguments: two BSTR names, a request type, pData with a
        /// separate u32DataSize, two unit ids, a source device reference and privateData. pData is
        /// a ref int, so the control is handed a reference to one caller-held int. u32DataSize is a
        /// signed int, so 3,000,000,000 wraps to -1,294,967,296.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtxSendAppData(int acsHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8SrcAppRegName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8DstAppRegName, int u8AppReqType, ref int pData, int u32DataSize, int u8SrcAppUnitID, int u8DstAppUnitID, ref int srcDevice, ref int privateData);

        /// <summary>
        /// Every argument is copied, and the two name slots are ints; position still decides the
        /// meaning of all ten.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtxSendAppDataEx(int acsHandle, int s8SrcAppRegName, int s8DstAppRegName, int u8AppReqType, int pData, int u32DataSize, int u8SrcAppUnitID, int u8DstAppUnitID, int srcDevice, int privateData);

        /// <summary>
        /// u16FrameSize is an int here, not a short like the u16 arguments of CtsSetParam and
        /// CtsSendIOData. The Ex form at id 106 keeps it an int, so 40000 passes unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendRawFrame(int acsHandle, ref int deviceID, int u16FrameSize, ref int pData);

        /// <summary>
        /// Copies deviceID and pData, unlike CtsSendRawFrame (id 105).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSendRawFrameEx(int acsHandle, int deviceID, int u16FrameSize, int pData);

        /// <summary>
        /// Five references plus u8Visible, which is a short copied by value. device3GVConfID comes
        /// before deviceID, and input and output are separate references.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsJoinTo3GVConf(int acsHandle, ref int device3GVConfID, ref int deviceID, ref int input, ref int output, short u8Visible, ref int privateData);

        /// <summary>
        /// Same order with every argument copied; u8Visible stays a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsJoinTo3GVConfEx(int acsHandle, int device3GVConfID, int deviceID, int input, int output, short u8Visible, int privateData);

        /// <summary>
        /// device3GVConfID comes before deviceID, and both go by ref along with privateData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsLeaveFrom3GVConf(int acsHandle, ref int device3GVConfID, ref int deviceID, ref int privateData);

        /// <summary>
        /// By-value form of CtsLeaveFrom3GVConf.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsLeaveFrom3GVConfEx(int acsHandle, int device3GVConfID, int deviceID, int privateData);

        /// <summary>
        /// Only device3GVConfID and privateData follow the handle, both by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsClear3GVConf(int acsHandle, ref int device3GVConfID, ref int privateData);

        /// <summary>
        /// By-value form of CtsClear3GVConf.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsClear3GVConfEx(int acsHandle, int device3GVConfID, int privateData);

        /// <summary>
        /// The control can return data only through its int result or by writing into
        /// device3GVConfID or privateData. In the Ex form at id 114 only the int result remains.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsGetLayout(int acsHandle, ref int device3GVConfID, ref int privateData);

        /// <summary>
        /// Every argument is copied, so the int result is the only output.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsGetLayoutEx(int acsHandle, int device3GVConfID, int privateData);

        /// <summary>
        /// layoutList goes by ref to one caller-held int, between device3GVConfID and privateData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetLayout(int acsHandle, ref int device3GVConfID, ref int layoutList, ref int privateData);

        /// <summary>
        /// Copies layoutList along with the other arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetLayoutEx(int acsHandle, int device3GVConfID, int layoutList, int privateData);

        /// <summary>
        /// Same shape as CtsGetLayout: only device3GVConfID and privateData follow the handle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsGetVisibleList(int acsHandle, ref int device3GVConfID, ref int privateData);

        /// <summary>
        /// By-value form of CtsGetVisibleList.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsGetVisibleListEx(int acsHandle, int device3GVConfID, int privateData);

        /// <summary>
        /// visableList goes by ref in the third slot, in the same pattern as CtsSetLayout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetVisibleList(int acsHandle, ref int device3GVConfID, ref int visableList, ref int privateData);

        /// <summary>
        /// By-value form of CtsSetVisibleList; visableList is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsSetVisibleListEx(int acsHandle, int device3GVConfID, int visableList, int privateData);

        /// <summary>
        /// s8DstFile is a BSTR, paramItem a reference to one caller-held int, and u32ParamSum a
        /// separate int that is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsPutTextInPicture(int acsHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8DstFile, ref int paramItem, int u32ParamSum, ref int privateData);

        /// <summary>
        /// s8DstFile is an int here, so this form cannot take a .NET string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsPutTextInPictureEx(int acsHandle, int s8DstFile, int paramItem, int u32ParamSum, int privateData);

        /// <summary>
        /// Same shape as CtsClear3GVConf.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsRestart3GVConf(int acsHandle, ref int device3GVConfID, ref int privateData);

        /// <summary>
        /// By-value form of CtsRestart3GVConf.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsRestart3GVConfEx(int acsHandle, int device3GVConfID, int privateData);

        /// <summary>
        /// All three arguments are copied, and u8ModType and u8UnitID are shorts. AcsGetRelateModEx
        /// at id 126 has exactly this signature, so to the control the two differ only by id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsGetRelateMod(int acsHandle, short u8ModType, short u8UnitID);

        /// <summary>
        /// Same signature as AcsGetRelateMod (id 125).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AcsGetRelateModEx(int acsHandle, short u8ModType, short u8UnitID);

        /// <summary>
        /// deviceID and pUserEvt go by ref; there is no privateData argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsPutUsrEvt(int acsHandle, ref int deviceID, ref int pUserEvt);

        /// <summary>
        /// Both arguments are copied; this is the last numbered member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CtsPutUsrEvtEx(int acsHandle, int deviceID, int pUserEvt);

        /// <summary>
        /// Uses -552, the standard dispatch id reserved for an ActiveX control's About box, instead
        /// of the next number in sequence. It is the only member with no int result, so the call
        /// gives the caller nothing to check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
