/*
 * Exposes a COM-creatable ActiveX control to managed code. Each method is an extern stub with no
 * managed body. The runtime's COM interop layer forwards each call to the native object through
 * the DispId beside it and hands the int result back unchanged. Methods come in pairs: wherever
 * the first form takes a ref int or a string, its Ex twin takes a plain int in that slot, so only
 * the first form lets the native side write into a caller's variable. For dispatch numbers 1 to 48
 * the Ex twin sits 48 higher; from 97 onward each method at an odd number is followed by its Ex
 * twin at the next even number. The class declares no fields, so it holds no managed state, and
 * control events reach callers through the source interface named in the attributes.
 */
namespace CybeTro {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with the Guid makes `new SolneTecClass()` create the COM object registered under
    /// that class identifier rather than a managed object; if that class is not registered,
    /// construction throws a COMException. ClassInterfaceType.None suppresses an automatic class
    /// interface, so COM sees the object only through the interfaces listed on the class. The
    /// ComSourceInterfaces string names the event interface in the NUL-separated,
    /// double-NUL-terminated list form that this attribute expects. FCanCreate together with
    /// FControl marks the type as creatable and as a control.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CybeTro._DSolneTecEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("E5EEDB8E-7541-415E-BEB6-CD51CFD6F9DD")]
    public class SolneTecClass : _DSolneTec, SolneTec, _DSolneTecEvents_Event {
        
        /// <summary>
        /// Both acsHandle and serverID are passed by reference, so the native side can write into
        /// the caller's variables; read them after the call returns. u8AppID travels as a signed
        /// 16-bit short, so a value above 32767 must be written as its two's-complement negative,
        /// for example 40000 becomes 40000 − 65536 = −25536 with an unchecked cast. The Ex twin at
        /// 1 + 48 = 49 takes that slot as an int instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int AcsOpenStream(ref int acsHandle, ref int serverID, short u8AppID, int u32SendQSize, int u32RecvQSize, int s32DebugOn, ref int privateData);
        
        /// <summary>
        /// acsHandle goes by value here, unlike AcsOpenStream, so this call leaves the caller's
        /// handle variable as it was and only privateData is passed by reference. Nothing in this
        /// class inspects the returned int, so the caller has to test it. Ex twin: 2 + 48 = 50.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern int AcsCloseStream(int acsHandle, ref int privateData);
        
        /// <summary>
        /// esr is passed by reference, so the native side receives a reference to one managed int
        /// rather than its value; the Ex twin at 51 passes the value itself. esrParam and notifyAll
        /// are plain ints and are not interpreted on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern int AcsSetESR(int acsHandle, ref int esr, int esrParam, int notifyAll);
        
        /// <summary>
        /// Only privateData is by reference here. The Ex twin at 4 + 48 = 52 passes it as a plain
        /// int, so only this form can carry a value written by the native side back into the
        /// caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern int AcsGetDeviceList(int acsHandle, ref int privateData);
        
        /// <summary>
        /// Both arguments go by value, so this form and its Ex twin at 53 have the same managed
        /// signature and differ only in the dispatch number they reach. u32Elapse is a signed int,
        /// so a count above 2147483647 must be passed as its negative bit pattern, for example
        /// 3000000000 − 4294967296 = −1294967296.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int AcsSetTimer(int acsHandle, int u32Elapse);
        
        /// <summary>
        /// deviceID is passed by reference, so the call can update a caller-held device variable in
        /// place. The Ex twin at 6 + 48 = 54 takes deviceID by value and leaves the caller's copy
        /// untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern int CtsOpenDevice(int acsHandle, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// Same shape as CtsOpenDevice: the handle by value, with deviceID and privateData by
        /// reference. Its Ex twin sits at 7 + 48 = 55.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int CtsCloseDevice(int acsHandle, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// Same three-slot shape as the open and close calls. Whatever the native side leaves in
        /// deviceID or privateData is visible in the caller's variables once the call returns,
        /// which the Ex twin at 56 cannot provide.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern int CtsResetDevice(int acsHandle, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// Unlike AcsSetTimer, which takes only the handle, this form also takes deviceID by
        /// reference. u32Elapse follows the same signed wraparound rule for values past 2147483647.
        /// Ex twin: 9 + 48 = 57.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int CtsSetDevTimer(int acsHandle, ref int deviceID, int u32Elapse);
        
        /// <summary>
        /// Apart from the returned int, data can come back only through the by-reference deviceID
        /// or privateData slots. For that reason the Ex twin at 58 can return nothing beyond the
        /// status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int CtsGetDevState(int acsHandle, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// deviceID and privateData go by reference; the Ex twin at 11 + 48 = 59 passes both as
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int CtsSetDevGroup(int acsHandle, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// callingID and calledID are marshaled as BSTRs: each managed string is copied into a
        /// native string for the duration of the call. A null string arrives as a null BSTR, and
        /// nothing the native side does to either string is copied back. The Ex twin at 60 takes
        /// both slots as ints instead of strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int CtsMakeCallOut(int acsHandle, ref int deviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string callingID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string calledID, ref int privateData);
        
        /// <summary>
        /// u16ParamCmdType and u16ParamDataSize are signed 16-bit shorts, so values from 32768 to
        /// 65535 must be passed as their negatives, for example 32768 as −32768 and 65535 as −1.
        /// paramData is a single int passed by reference. Ex twin: 13 + 48 = 61.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int CtsSetParam(int acsHandle, ref int deviceID, short u16ParamCmdType, short u16ParamDataSize, ref int paramData);
        
        /// <summary>
        /// Same signature as CtsSetParam, reached at dispatch 14 instead of 13. Because paramData
        /// is by reference, a value the native side writes lands in the caller's variable, which
        /// the Ex twin at 62 cannot deliver.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int CtsGetParam(int acsHandle, ref int deviceID, short u16ParamCmdType, short u16ParamDataSize, ref int paramData);
        
        /// <summary>
        /// Every method in this class takes the handle as its first argument, except the four
        /// parameterless init and uninit calls and AboutBox. Here deviceID and privateData follow
        /// it by reference; Ex twin at 15 + 48 = 63.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int CtsAlertCall(int acsHandle, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// Same shape as CtsAlertCall, one dispatch number later; its Ex twin is 16 + 48 = 64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int CtsAnswerCallIn(int acsHandle, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// Takes two device slots, source then destination, both by reference. Both are plain ints,
        /// so the compiler cannot catch swapped arguments, and the native side would receive them
        /// in the swapped order. Ex twin: 65.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int CtsLinkDevice(int acsHandle, ref int srcDeviceID, ref int destDeviceID, ref int privateData);
        
        /// <summary>
        /// Mirrors CtsLinkDevice argument for argument at dispatch 18, with the same
        /// source-then-destination order. Ex twin: 18 + 48 = 66.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int CtsUnlinkDevice(int acsHandle, ref int srcDeviceID, ref int destDeviceID, ref int privateData);
        
        /// <summary>
        /// s32ClearCause is a plain int passed by value both here and in the Ex twin at 67. Only
        /// deviceID and privateData change passing mode between the two forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int CtsClearCall(int acsHandle, ref int deviceID, int s32ClearCause, ref int privateData);
        
        /// <summary>
        /// Four by-reference slots follow the handle, in this order: the conference device, the
        /// media device, confParam and privateData. The Ex twin at 20 + 48 = 68 passes the same
        /// four as values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int CtsJoinToConf(int acsHandle, ref int confDeviceID, ref int mediaDeviceID, ref int confParam, ref int privateData);
        
        /// <summary>
        /// Same five-argument shape as CtsJoinToConf, so keep the conference device first and the
        /// media device second in both calls. Ex twin: 69.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int CtsLeaveFromConf(int acsHandle, ref int confDeviceID, ref int mediaDeviceID, ref int confParam, ref int privateData);
        
        /// <summary>
        /// Takes only the conference device and privateData, with no media device, so it addresses
        /// the conference as a whole. Ex twin at 22 + 48 = 70.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int CtsClearConf(int acsHandle, ref int confDeviceID, ref int privateData);
        
        /// <summary>
        /// playProperty is passed by reference as a single int. Its Ex twin CtsPlayEx sits at 23 +
        /// 48 = 71 and passes it by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int CtsPlay(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData);
        
        /// <summary>
        /// Takes no property argument, only the media device and privateData by reference; Ex twin
        /// at 24 + 48 = 72.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int CtsInitPlayIndex(int acsHandle, ref int mediaDeviceID, ref int privateData);
        
        /// <summary>
        /// Same argument shape as CtsPlay but reaches dispatch 25, so only the method name chooses
        /// between them. Ex twin at 73.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int CtsBuildPlayIndex(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData);
        
        /// <summary>
        /// controlPlay is by reference. CtsControlPlayCSP at 40 and CtsControl3gppPlay at 44 have
        /// exactly this signature, so calling the wrong one still compiles and dispatches to a
        /// different native member. Ex twin: 74.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int CtsControlPlay(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData);
        
        /// <summary>
        /// recordProperty is by reference. Apart from names, the shape matches CtsRecordCSP at 41
        /// and Cts3gppRecord at 45. Ex twin: 27 + 48 = 75.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int CtsRecord(int acsHandle, ref int mediaDeviceID, ref int recordProperty, ref int privateData);
        
        /// <summary>
        /// controlRecord is by reference, with the same shape as CtsControlPlay; Ex twin at 28 + 48
        /// = 76.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern int CtsControlRecord(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData);
        
        /// <summary>
        /// The fax device and then the media device come before the strings, both by reference.
        /// s8TiffFile and s8LocalID are marshaled as BSTRs, so the managed text is copied into
        /// native strings that live only for the call. Ex twin: 77, which takes both string slots
        /// as ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int CtsSendFax(int acsHandle, ref int faxDeviceID, ref int mediaDeviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8TiffFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8LocalID, ref int privateData);
        
        /// <summary>
        /// Needs only the fax device, not the media device given when sending started; Ex twin at
        /// 30 + 48 = 78.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern int CtsStopSendFax(int acsHandle, ref int faxDeviceID, ref int privateData);
        
        /// <summary>
        /// Same signature as CtsSendFax but at dispatch 31 instead of 29, so only the method name
        /// sets the direction. Ex twin at 79.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern int CtsReceiveFax(int acsHandle, ref int faxDeviceID, ref int mediaDeviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8TiffFile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8LocalID, ref int privateData);
        
        /// <summary>
        /// Takes just the fax device, like CtsStopSendFax; Ex twin at 32 + 48 = 80.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern int CtsStopReceiveFax(int acsHandle, ref int faxDeviceID, ref int privateData);
        
        /// <summary>
        /// monitorFilter is a 32-bit int passed by value in both forms; only deviceID and
        /// privateData change mode in the Ex twin at 81.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int CtsChangeMonitorFilter(int acsHandle, ref int deviceID, int monitorFilter, ref int privateData);
        
        /// <summary>
        /// u16IoType and u16IoDataLen are shorts, so positive values stop at 32767; a length of
        /// 50000 must be written as 50000 − 65536 = −15536. ioData is a single int passed by
        /// reference. The Ex twin at 82 takes ioData as a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int CtsSendIOData(int acsHandle, ref int deviceID, short u16IoType, short u16IoDataLen, ref int ioData);
        
        /// <summary>
        /// Has no privateData slot. The message type is a 16-bit short both here and in the Ex twin
        /// at 35 + 48 = 83, so the same range rule applies to both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern int CtsSendSignalMsg(int acsHandle, ref int deviceID, short u16SignalMsgType);
        
        /// <summary>
        /// Unlike AcsOpenStream, the handle goes in by value and only serverID and privateData are
        /// by reference, so this call cannot hand a handle back through acsHandle. Ex twin: 84.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int AcsOpenStreamExt(int acsHandle, ref int serverID, ref int privateData);
        
        /// <summary>
        /// Takes serverID, which AcsCloseStream does not, with the same passing modes as
        /// AcsOpenStreamExt. Ex twin: 37 + 48 = 85.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern int AcsCloseStreamExt(int acsHandle, ref int serverID, ref int privateData);
        
        /// <summary>
        /// cspPlayProperty is by reference, in the same position as playProperty in CtsPlay; Ex
        /// twin at 86.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern int CtsPlayCSP(int acsHandle, ref int mediaDeviceID, ref int cspPlayProperty, ref int privateData);
        
        /// <summary>
        /// cspDataInfo and cspData are separate ints, each passed by reference, so the native side
        /// receives references to two distinct managed variables. Ex twin at 39 + 48 = 87.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int CtsSendCSPData(int acsHandle, ref int mediaDeviceID, ref int cspDataInfo, ref int cspData, ref int privateData);
        
        /// <summary>
        /// Same signature as CtsControlPlay; only the dispatch number, 40 rather than 26, separates
        /// them. Ex twin at 88.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int CtsControlPlayCSP(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData);
        
        /// <summary>
        /// recCSPProperty is by reference; Ex twin at 41 + 48 = 89.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern int CtsRecordCSP(int acsHandle, ref int mediaDeviceID, ref int recCSPProperty, ref int privateData);
        
        /// <summary>
        /// Same shape as CtsControlRecord at dispatch 42; Ex twin at 90.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern int CtsControlRecordCSP(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData);
        
        /// <summary>
        /// Same shape as CtsPlay at dispatch 43; Ex twin at 43 + 48 = 91.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern int Cts3gppPlay(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData);
        
        /// <summary>
        /// Same shape as CtsControlPlay at dispatch 44; Ex twin at 92.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern int CtsControl3gppPlay(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData);
        
        /// <summary>
        /// Same shape as CtsRecord at dispatch 45; Ex twin at 93.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern int Cts3gppRecord(int acsHandle, ref int mediaDeviceID, ref int recordProperty, ref int privateData);
        
        /// <summary>
        /// Same shape as CtsControlRecord at dispatch 46; Ex twin at 46 + 48 = 94.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern int CtsControl3gppRecord(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData);
        
        /// <summary>
        /// Takes no arguments and no handle, so the returned int is its only output. Nothing in
        /// this class forces this or any other call to come first; any ordering rule rests with the
        /// native control. Ex twin at 95.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int AcsDllInit();
        
        /// <summary>
        /// Parameterless like AcsDllInit. Its Ex twin at 96 closes the mirrored block that began at
        /// 49.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern int AcsDllLUnInit();
        
        /// <summary>
        /// Every slot is a plain int, including u8AppID, which the non-Ex form takes as a short, so
        /// a value such as 40000 fits without the negative rewrite. Because acsHandle and serverID
        /// go by value, this form cannot return a handle through them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern int AcsOpenStreamEx(int acsHandle, int serverID, int u8AppID, int u32SendQSize, int u32RecvQSize, int s32DebugOn, int privateData);
        
        /// <summary>
        /// By-value counterpart of AcsCloseStream at 2 + 48 = 50; privateData carries only what the
        /// caller puts in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern int AcsCloseStreamEx(int acsHandle, int privateData);
        
        /// <summary>
        /// esr is passed as a plain int value rather than a reference, so the native side receives
        /// the number itself; esrParam and notifyAll are unchanged from AcsSetESR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern int AcsSetESREx(int acsHandle, int esr, int esrParam, int notifyAll);
        
        /// <summary>
        /// privateData travels as a value here. A caller that needs a value written back into its
        /// variable must use AcsGetDeviceList at 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern int AcsGetDeviceListEx(int acsHandle, int privateData);
        
        /// <summary>
        /// Same managed signature as AcsSetTimer; the two differ only in dispatch number, 5 versus
        /// 53.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern int AcsSetTimerEx(int acsHandle, int u32Elapse);
        
        /// <summary>
        /// deviceID is passed by value, so the caller's variable keeps its value whatever the
        /// native side does; dispatch 6 + 48 = 54.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern int CtsOpenDeviceEx(int acsHandle, int deviceID, int privateData);
        
        /// <summary>
        /// All three arguments go by value; counterpart of CtsCloseDevice at 7 + 48 = 55.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern int CtsCloseDeviceEx(int acsHandle, int deviceID, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsResetDevice at 8 + 48 = 56.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern int CtsResetDeviceEx(int acsHandle, int deviceID, int privateData);
        
        /// <summary>
        /// u32Elapse keeps the same signed range as in CtsSetDevTimer; only deviceID changes from a
        /// reference to a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern int CtsSetDevTimerEx(int acsHandle, int deviceID, int u32Elapse);
        
        /// <summary>
        /// No slot is by reference, so the returned int is the only thing this call can hand back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern int CtsGetDevStateEx(int acsHandle, int deviceID, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsSetDevGroup at 11 + 48 = 59.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern int CtsSetDevGroupEx(int acsHandle, int deviceID, int privateData);
        
        /// <summary>
        /// callingID and calledID are ints here rather than strings, so no BSTR is built. The
        /// native side receives whatever int values are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern int CtsMakeCallOutEx(int acsHandle, int deviceID, int callingID, int calledID, int privateData);
        
        /// <summary>
        /// paramData is a value int. The two shorts keep the same 16-bit range rule as CtsSetParam,
        /// for example 32768 passed as −32768.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern int CtsSetParamEx(int acsHandle, int deviceID, short u16ParamCmdType, short u16ParamDataSize, int paramData);
        
        /// <summary>
        /// Since paramData goes by value, the native side has no caller variable to write into.
        /// Compare CtsGetParam at 14, which passes paramData by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern int CtsGetParamEx(int acsHandle, int deviceID, short u16ParamCmdType, short u16ParamDataSize, int paramData);
        
        /// <summary>
        /// By-value counterpart of CtsAlertCall at 15 + 48 = 63.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern int CtsAlertCallEx(int acsHandle, int deviceID, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsAnswerCallIn at 16 + 48 = 64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern int CtsAnswerCallInEx(int acsHandle, int deviceID, int privateData);
        
        /// <summary>
        /// Keeps the source-then-destination order of CtsLinkDevice, with both devices by value;
        /// dispatch 65.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern int CtsLinkDeviceEx(int acsHandle, int srcDeviceID, int destDeviceID, int privateData);
        
        /// <summary>
        /// Same order as CtsLinkDeviceEx, reached at 18 + 48 = 66.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern int CtsUnlinkDeviceEx(int acsHandle, int srcDeviceID, int destDeviceID, int privateData);
        
        /// <summary>
        /// s32ClearCause stays a value int as in CtsClearCall; dispatch 67.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern int CtsClearCallEx(int acsHandle, int deviceID, int s32ClearCause, int privateData);
        
        /// <summary>
        /// Conference device, media device, confParam and privateData in the same order as
        /// CtsJoinToConf, all by value; dispatch 68.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern int CtsJoinToConfEx(int acsHandle, int confDeviceID, int mediaDeviceID, int confParam, int privateData);
        
        /// <summary>
        /// Same order as CtsJoinToConfEx, reached at 21 + 48 = 69.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern int CtsLeaveFromConfEx(int acsHandle, int confDeviceID, int mediaDeviceID, int confParam, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsClearConf at 22 + 48 = 70.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern int CtsClearConfEx(int acsHandle, int confDeviceID, int privateData);
        
        /// <summary>
        /// playProperty is passed as an int value rather than by reference; dispatch 23 + 48 = 71.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern int CtsPlayEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsInitPlayIndex at 72.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern int CtsInitPlayIndexEx(int acsHandle, int mediaDeviceID, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsBuildPlayIndex at 25 + 48 = 73.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern int CtsBuildPlayIndexEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData);
        
        /// <summary>
        /// Shares its managed signature with CtsControlPlayCSPEx at 88 and CtsControl3gppPlayEx at
        /// 92, so the method name alone picks the target; dispatch 74.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern int CtsControlPlayEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsRecord at 27 + 48 = 75.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern int CtsRecordEx(int acsHandle, int mediaDeviceID, int recordProperty, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsControlRecord at 76.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern int CtsControlRecordEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData);
        
        /// <summary>
        /// s8TiffFile and s8LocalID are ints in this form, not strings, so no BSTR conversion takes
        /// place; dispatch 29 + 48 = 77.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern int CtsSendFaxEx(int acsHandle, int faxDeviceID, int mediaDeviceID, int s8TiffFile, int s8LocalID, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsStopSendFax at 78.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern int CtsStopSendFaxEx(int acsHandle, int faxDeviceID, int privateData);
        
        /// <summary>
        /// Same int-only signature as CtsSendFaxEx; only dispatch 31 + 48 = 79 separates receiving
        /// from sending.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern int CtsReceiveFaxEx(int acsHandle, int faxDeviceID, int mediaDeviceID, int s8TiffFile, int s8LocalID, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsStopReceiveFax at 80.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern int CtsStopReceiveFaxEx(int acsHandle, int faxDeviceID, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsChangeMonitorFilter at 33 + 48 = 81.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern int CtsChangeMonitorFilterEx(int acsHandle, int deviceID, int monitorFilter, int privateData);
        
        /// <summary>
        /// ioData is a value int here. u16IoType and u16IoDataLen keep the 16-bit range rule, for
        /// example a length of 50000 passed as −15536.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern int CtsSendIODataEx(int acsHandle, int deviceID, short u16IoType, short u16IoDataLen, int ioData);
        
        /// <summary>
        /// Differs from CtsSendSignalMsg only in taking deviceID by value; dispatch 35 + 48 = 83.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern int CtsSendSignalMsgEx(int acsHandle, int deviceID, short u16SignalMsgType);
        
        /// <summary>
        /// By-value counterpart of AcsOpenStreamExt at 84.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern int AcsOpenStreamExtEx(int acsHandle, int serverID, int privateData);
        
        /// <summary>
        /// By-value counterpart of AcsCloseStreamExt at 37 + 48 = 85.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern int AcsCloseStreamExtEx(int acsHandle, int serverID, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsPlayCSP at 86.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern int CtsPlayCSPEx(int acsHandle, int mediaDeviceID, int cspPlayProperty, int privateData);
        
        /// <summary>
        /// cspDataInfo and cspData are two plain int values; dispatch 39 + 48 = 87.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern int CtsSendCSPDataEx(int acsHandle, int mediaDeviceID, int cspDataInfo, int cspData, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsControlPlayCSP at 88.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern int CtsControlPlayCSPEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsRecordCSP at 41 + 48 = 89.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern int CtsRecordCSPEx(int acsHandle, int mediaDeviceID, int recCSPProperty, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsControlRecordCSP at 90.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern int CtsControlRecordCSPEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData);
        
        /// <summary>
        /// By-value counterpart of Cts3gppPlay at 43 + 48 = 91.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern int Cts3gppPlayEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsControl3gppPlay at 92.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern int CtsControl3gppPlayEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData);
        
        /// <summary>
        /// By-value counterpart of Cts3gppRecord at 45 + 48 = 93.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern int Cts3gppRecordEx(int acsHandle, int mediaDeviceID, int recordProperty, int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsControl3gppRecord at 94.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern int CtsControl3gppRecordEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData);
        
        /// <summary>
        /// Same empty signature as AcsDllInit, reached at 47 + 48 = 95 instead of 47.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern int AcsDllInitEx();
        
        /// <summary>
        /// Same empty signature as AcsDllLUnInit, at 96; the paired numbering changes after this
        /// entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern int AcsDllLUnInitEx();
        
        /// <summary>
        /// From here on, each method's Ex twin takes the next dispatch number rather than one 48
        /// higher. deviceID and privateData are by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern int AcsQueryLicense(int acsHandle, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// By-value counterpart of AcsQueryLicense at 97 + 1 = 98.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern int AcsQueryLicenseEx(int acsHandle, int deviceID, int privateData);
        
        /// <summary>
        /// s8AppRegName is marshaled as a BSTR copied for the call. u8RegType is a full int, unlike
        /// the u8-prefixed short arguments elsewhere, so it needs no 16-bit rewrite. privateData is
        /// by reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern int CtxRegister(int acsHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8AppRegName, int u8RegType, ref int privateData);
        
        /// <summary>
        /// s8AppRegName is an int here rather than a string, so no BSTR is built; privateData goes
        /// by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern int CtxRegisterEx(int acsHandle, int s8AppRegName, int u8RegType, int privateData);
        
        /// <summary>
        /// srcDev and dstDev are by reference and u8Option is a plain int value, in
        /// source-then-destination order; Ex twin at 102.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern int CtxLink(int acsHandle, ref int srcDev, ref int dstDev, int u8Option, ref int privateData);
        
        /// <summary>
        /// By-value counterpart of CtxLink, with the same argument order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern int CtxLinkEx(int acsHandle, int srcDev, int dstDev, int u8Option, int privateData);
        
        /// <summary>
        /// Takes ten arguments, in this order: two application names as BSTRs, the request type,
        /// pData by reference, the size as a value, two unit IDs as value ints, then srcDevice and
        /// privateData by reference. Because all slots after the names are ints, the compiler
        /// cannot catch a shifted argument. pData is a reference to one managed int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern int CtxSendAppData(int acsHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8SrcAppRegName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8DstAppRegName, int u8AppReqType, ref int pData, int u32DataSize, int u8SrcAppUnitID, int u8DstAppUnitID, ref int srcDevice, ref int privateData);
        
        /// <summary>
        /// Every slot is an int value, including both name slots, so no BSTRs are built. The order
        /// is the same as CtxSendAppData at 103.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern int CtxSendAppDataEx(int acsHandle, int s8SrcAppRegName, int s8DstAppRegName, int u8AppReqType, int pData, int u32DataSize, int u8SrcAppUnitID, int u8DstAppUnitID, int srcDevice, int privateData);
        
        /// <summary>
        /// u16FrameSize is declared as an int, not a short, so a size such as 65535 fits without a
        /// negative rewrite. deviceID and pData are by reference, with pData referring to one
        /// managed int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern int CtsSendRawFrame(int acsHandle, ref int deviceID, int u16FrameSize, ref int pData);
        
        /// <summary>
        /// By-value counterpart of CtsSendRawFrame at 105 + 1 = 106.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        public virtual extern int CtsSendRawFrameEx(int acsHandle, int deviceID, int u16FrameSize, int pData);
        
        /// <summary>
        /// device3GVConfID, deviceID, input, output and privateData are by reference. u8Visible is
        /// a signed short in both this form and its Ex twin, so values above 32767 must be passed
        /// as negatives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern int CtsJoinTo3GVConf(int acsHandle, ref int device3GVConfID, ref int deviceID, ref int input, ref int output, short u8Visible, ref int privateData);
        
        /// <summary>
        /// All ints go by value while u8Visible stays a short; same argument order as
        /// CtsJoinTo3GVConf.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern int CtsJoinTo3GVConfEx(int acsHandle, int device3GVConfID, int deviceID, int input, int output, short u8Visible, int privateData);
        
        /// <summary>
        /// Takes the conference device, then the member device, both by reference; Ex twin at 110.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern int CtsLeaveFrom3GVConf(int acsHandle, ref int device3GVConfID, ref int deviceID, ref int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsLeaveFrom3GVConf at 109 + 1 = 110.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern int CtsLeaveFrom3GVConfEx(int acsHandle, int device3GVConfID, int deviceID, int privateData);
        
        /// <summary>
        /// Needs only the conference device and privateData, with no member device; Ex twin at 112.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern int CtsClear3GVConf(int acsHandle, ref int device3GVConfID, ref int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsClear3GVConf.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern int CtsClear3GVConfEx(int acsHandle, int device3GVConfID, int privateData);
        
        /// <summary>
        /// Only device3GVConfID and privateData are by reference, so apart from the returned int
        /// they are the only slots that can carry data back. Ex twin at 114.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern int CtsGetLayout(int acsHandle, ref int device3GVConfID, ref int privateData);
        
        /// <summary>
        /// All by value, so only the returned int comes back; dispatch 113 + 1 = 114.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern int CtsGetLayoutEx(int acsHandle, int device3GVConfID, int privateData);
        
        /// <summary>
        /// layoutList is a reference to one managed int, placed between the conference device and
        /// privateData; Ex twin at 116.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern int CtsSetLayout(int acsHandle, ref int device3GVConfID, ref int layoutList, ref int privateData);
        
        /// <summary>
        /// layoutList passes as an int value; same argument order as CtsSetLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern int CtsSetLayoutEx(int acsHandle, int device3GVConfID, int layoutList, int privateData);
        
        /// <summary>
        /// Same shape as CtsGetLayout at dispatch 117; Ex twin at 118.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern int CtsGetVisibleList(int acsHandle, ref int device3GVConfID, ref int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsGetVisibleList at 117 + 1 = 118.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern int CtsGetVisibleListEx(int acsHandle, int device3GVConfID, int privateData);
        
        /// <summary>
        /// visableList, spelled as in the signature, is a reference to one managed int; Ex twin at
        /// 120.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern int CtsSetVisibleList(int acsHandle, ref int device3GVConfID, ref int visableList, ref int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsSetVisibleList, with visableList as an int value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern int CtsSetVisibleListEx(int acsHandle, int device3GVConfID, int visableList, int privateData);
        
        /// <summary>
        /// Takes no device argument. s8DstFile is marshaled as a BSTR, paramItem is a reference to
        /// one managed int, and u32ParamSum is a plain int count passed by value. Ex twin at 122.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern int CtsPutTextInPicture(int acsHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string s8DstFile, ref int paramItem, int u32ParamSum, ref int privateData);
        
        /// <summary>
        /// s8DstFile and paramItem are int values here, so no BSTR is built; same order as
        /// CtsPutTextInPicture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern int CtsPutTextInPictureEx(int acsHandle, int s8DstFile, int paramItem, int u32ParamSum, int privateData);
        
        /// <summary>
        /// Same shape as CtsClear3GVConf but at dispatch 123; Ex twin at 124.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern int CtsRestart3GVConf(int acsHandle, ref int device3GVConfID, ref int privateData);
        
        /// <summary>
        /// By-value counterpart of CtsRestart3GVConf at 123 + 1 = 124.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern int CtsRestart3GVConfEx(int acsHandle, int device3GVConfID, int privateData);
        
        /// <summary>
        /// Has no by-reference slot at all, so its managed signature matches AcsGetRelateModEx
        /// exactly. u8ModType and u8UnitID are signed shorts, so values above 32767 must be passed
        /// as negatives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern int AcsGetRelateMod(int acsHandle, short u8ModType, short u8UnitID);
        
        /// <summary>
        /// Identical signature to AcsGetRelateMod; only the dispatch number, 126 rather than 125,
        /// separates the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual extern int AcsGetRelateModEx(int acsHandle, short u8ModType, short u8UnitID);
        
        /// <summary>
        /// deviceID and pUserEvt are by reference, with pUserEvt referring to one managed int; Ex
        /// twin at 128.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern int CtsPutUsrEvt(int acsHandle, ref int deviceID, ref int pUserEvt);
        
        /// <summary>
        /// By-value counterpart of CtsPutUsrEvt, the last numbered pair at 127 + 1 = 128.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual extern int CtsPutUsrEvtEx(int acsHandle, int deviceID, int pUserEvt);
        
        /// <summary>
        /// DispId −552 is the standard dispatch identifier ActiveX controls reserve for an About
        /// box, so hosts can call it by that well-known number. It takes no handle and returns
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
}
