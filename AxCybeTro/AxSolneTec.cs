/*
 * Hosts a COM ActiveX control, identified by its class id, as a Windows Forms control so managed
 * code can call the control's methods and receive its events. AxHost runs the lifecycle. It calls
 * AttachInterfaces to cast the live control to _DSolneTec and keep it in ocx, CreateSink to
 * connect an event multicaster to the control's _DSolneTecEvents connection point, and DetachSink
 * to break that connection. Each public method checks ocx, throws InvalidActiveXStateException
 * while it is null, and otherwise forwards its arguments and returns the control's int result
 * unchanged. Many operations come in pairs: a plain form that mostly uses ref ints and strings,
 * and an Ex form that passes everything by value.
 */
namespace AxCybeTro {
    /// <summary>
    /// This attribute and the string passed to the base constructor carry the same GUID, and both
    /// identify the ActiveX class being hosted, so keep them equal when changing either one.
    /// DesignTimeVisible(true) lets the control appear to designers.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{e5eedb8e-7541-415e-beb6-cd51cfd6f9dd}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxSolneTec : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Typed reference to the live control. It is assigned only in AttachInterfaces, so it is
        /// null before AxHost attaches the control and stays null if the cast there fails. Each
        /// public method tests it first, so while it is null every call fails with
        /// InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private CybeTro._DSolneTec ocx;
        
        /// <summary>
        /// Event sink object created in CreateSink and built with a reference to this host. It is
        /// what the connection point cookie is bound to, so it has to exist before the cookie is
        /// created.
        /// </summary>
        private AxSolneTecEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the event connection made in CreateSink. DetachSink calls Disconnect on it.
        /// If CreateSink threw before assigning it, it is still null, and the Disconnect call fails
        /// inside DetachSink's catch.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Only the GUID string goes to AxHost here. The COM control is not attached yet, so ocx is
        /// still null when the constructor finishes, and any method call made at this point throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxSolneTec() : 
                base("e5eedb8e-7541-415e-beb6-cd51cfd6f9dd") {
            // Hands AboutBox to AxHost as the routine to run when an about box is requested
            // through the host. The request succeeds only after ocx has been set.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Shows the control's own about box. A request that comes through the delegate before the
        /// control is attached throws here, just as a direct call would.
        /// </summary>
        public virtual void AboutBox() {
            // The same guard opens every wrapper below. The string passed to the exception is the
            // wrapper's own name, and MethodInvoke marks the failure as a method call, so the
            // error names the member that was called. Keep that string in step when renaming or
            // adding a wrapper.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Reached only with a non-null ocx. Any exception the control raises is not caught
            // here and goes straight to the caller.
            ocx.AboutBox();
        }

        /// <summary>
        /// Each ref parameter passes the caller's own variable through to the control. Whatever the
        /// control assigns to deviceID or privateData is therefore in the caller's variables once
        /// this returns.
        /// </summary>
        public virtual int AcsQueryLicense(int acsHandle, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsQueryLicense", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control's int result comes back untouched. The wrapper neither reads nor checks
            // it, so interpreting the status is left to the caller, and the same holds for every
            // wrapper below.
            return ocx.AcsQueryLicense(acsHandle, ref deviceID, ref privateData);
        }

        /// <summary>
        /// By-value twin of AcsQueryLicense. The control gets copies of deviceID and privateData,
        /// so anything it assigns to those parameters does not reach the caller.
        /// </summary>
        public virtual int AcsQueryLicenseEx(int acsHandle, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsQueryLicenseEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsQueryLicenseEx(acsHandle, deviceID, privateData);
        }

        /// <summary>
        /// The registration name is passed as a managed string, and privateData is passed by ref,
        /// so the control's writes to it reach the caller. No check on the name happens here, so
        /// null or empty strings go to the control as given.
        /// </summary>
        public virtual int CtxRegister(int acsHandle, string s8AppRegName, int u8RegType, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtxRegister", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtxRegister(acsHandle, s8AppRegName, u8RegType, ref privateData);
        }

        /// <summary>
        /// In this form s8AppRegName is an int, not a string. It is forwarded exactly as given with
        /// no conversion from text, so callers must supply whatever int value the control expects
        /// for that parameter.
        /// </summary>
        public virtual int CtxRegisterEx(int acsHandle, int s8AppRegName, int u8RegType, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtxRegisterEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtxRegisterEx(acsHandle, s8AppRegName, u8RegType, privateData);
        }

        /// <summary>
        /// srcDev, dstDev and privateData are ref, so the control can update the caller's
        /// variables. u8Option is a plain int copy.
        /// </summary>
        public virtual int CtxLink(int acsHandle, ref int srcDev, ref int dstDev, int u8Option, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtxLink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtxLink(acsHandle, ref srcDev, ref dstDev, u8Option, ref privateData);
        }

        /// <summary>
        /// Same operation as CtxLink with all five values copied in. Nothing the control assigns to
        /// them comes back.
        /// </summary>
        public virtual int CtxLinkEx(int acsHandle, int srcDev, int dstDev, int u8Option, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtxLinkEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtxLinkEx(acsHandle, srcDev, dstDev, u8Option, privateData);
        }

        /// <summary>
        /// u32DataSize is forwarded separately from pData, and the wrapper does not relate the two.
        /// Any agreement between the size and the data passed by ref is between the caller and the
        /// control. Both registration names go as strings.
        /// </summary>
        public virtual int CtxSendAppData(int acsHandle, string s8SrcAppRegName, string s8DstAppRegName, int u8AppReqType, ref int pData, int u32DataSize, int u8SrcAppUnitID, int u8DstAppUnitID, ref int srcDevice, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtxSendAppData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtxSendAppData(acsHandle, s8SrcAppRegName, s8DstAppRegName, u8AppReqType, ref pData, u32DataSize, u8SrcAppUnitID, u8DstAppUnitID, ref srcDevice, ref privateData);
        }

        /// <summary>
        /// Both registration names are ints here where CtxSendAppData takes strings, and pData and
        /// srcDevice are plain copies. The ten arguments keep the same order as in the plain form.
        /// </summary>
        public virtual int CtxSendAppDataEx(int acsHandle, int s8SrcAppRegName, int s8DstAppRegName, int u8AppReqType, int pData, int u32DataSize, int u8SrcAppUnitID, int u8DstAppUnitID, int srcDevice, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtxSendAppDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtxSendAppDataEx(acsHandle, s8SrcAppRegName, s8DstAppRegName, u8AppReqType, pData, u32DataSize, u8SrcAppUnitID, u8DstAppUnitID, srcDevice, privateData);
        }

        /// <summary>
        /// u16FrameSize is an int and is passed on without a range check. The wrapper does not tie
        /// it to pData, which the control receives by ref.
        /// </summary>
        public virtual int CtsSendRawFrame(int acsHandle, ref int deviceID, int u16FrameSize, ref int pData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendRawFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendRawFrame(acsHandle, ref deviceID, u16FrameSize, ref pData);
        }

        /// <summary>
        /// By-value form of CtsSendRawFrame. The caller's deviceID and pData variables are not
        /// updated by the control through these parameters.
        /// </summary>
        public virtual int CtsSendRawFrameEx(int acsHandle, int deviceID, int u16FrameSize, int pData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendRawFrameEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendRawFrameEx(acsHandle, deviceID, u16FrameSize, pData);
        }

        /// <summary>
        /// u8Visible is a short passed by value, while the conference id, device id, input, output
        /// and privateData are all ref. The control can write back to each of those six.
        /// </summary>
        public virtual int CtsJoinTo3GVConf(int acsHandle, ref int device3GVConfID, ref int deviceID, ref int input, ref int output, short u8Visible, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsJoinTo3GVConf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsJoinTo3GVConf(acsHandle, ref device3GVConfID, ref deviceID, ref input, ref output, u8Visible, ref privateData);
        }

        /// <summary>
        /// Same seven arguments as CtsJoinTo3GVConf in the same order, with every int copied in.
        /// u8Visible stays a short in both forms.
        /// </summary>
        public virtual int CtsJoinTo3GVConfEx(int acsHandle, int device3GVConfID, int deviceID, int input, int output, short u8Visible, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsJoinTo3GVConfEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsJoinTo3GVConfEx(acsHandle, device3GVConfID, deviceID, input, output, u8Visible, privateData);
        }

        /// <summary>
        /// Both ids and privateData are ref, so values the control writes into them land in the
        /// caller's variables.
        /// </summary>
        public virtual int CtsLeaveFrom3GVConf(int acsHandle, ref int device3GVConfID, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsLeaveFrom3GVConf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsLeaveFrom3GVConf(acsHandle, ref device3GVConfID, ref deviceID, ref privateData);
        }

        /// <summary>
        /// By-value twin of CtsLeaveFrom3GVConf. The control cannot update the caller's copies.
        /// </summary>
        public virtual int CtsLeaveFrom3GVConfEx(int acsHandle, int device3GVConfID, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsLeaveFrom3GVConfEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsLeaveFrom3GVConfEx(acsHandle, device3GVConfID, deviceID, privateData);
        }

        /// <summary>
        /// Takes only the conference id and privateData, both by ref.
        /// </summary>
        public virtual int CtsClear3GVConf(int acsHandle, ref int device3GVConfID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsClear3GVConf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsClear3GVConf(acsHandle, ref device3GVConfID, ref privateData);
        }

        /// <summary>
        /// Same call as CtsClear3GVConf with plain int copies.
        /// </summary>
        public virtual int CtsClear3GVConfEx(int acsHandle, int device3GVConfID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsClear3GVConfEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsClear3GVConfEx(acsHandle, device3GVConfID, privateData);
        }

        /// <summary>
        /// The id and privateData go by ref. Nothing in this wrapper returns a layout itself: apart
        /// from the int result, anything the control produces can reach the caller only through
        /// these ref variables or from outside this method.
        /// </summary>
        public virtual int CtsGetLayout(int acsHandle, ref int device3GVConfID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsGetLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsGetLayout(acsHandle, ref device3GVConfID, ref privateData);
        }

        /// <summary>
        /// By-value form, so the call's direct output to the caller is just the int result.
        /// </summary>
        public virtual int CtsGetLayoutEx(int acsHandle, int device3GVConfID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsGetLayoutEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsGetLayoutEx(acsHandle, device3GVConfID, privateData);
        }

        /// <summary>
        /// layoutList is passed by ref alongside the conference id and privateData. The wrapper
        /// does not look at its contents.
        /// </summary>
        public virtual int CtsSetLayout(int acsHandle, ref int device3GVConfID, ref int layoutList, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetLayout(acsHandle, ref device3GVConfID, ref layoutList, ref privateData);
        }

        /// <summary>
        /// Same as CtsSetLayout with layoutList and the other values copied in as ints.
        /// </summary>
        public virtual int CtsSetLayoutEx(int acsHandle, int device3GVConfID, int layoutList, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetLayoutEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetLayoutEx(acsHandle, device3GVConfID, layoutList, privateData);
        }

        /// <summary>
        /// Mirrors CtsGetLayout: the conference id and privateData go by ref.
        /// </summary>
        public virtual int CtsGetVisibleList(int acsHandle, ref int device3GVConfID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsGetVisibleList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsGetVisibleList(acsHandle, ref device3GVConfID, ref privateData);
        }

        /// <summary>
        /// By-value twin of CtsGetVisibleList.
        /// </summary>
        public virtual int CtsGetVisibleListEx(int acsHandle, int device3GVConfID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsGetVisibleListEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsGetVisibleListEx(acsHandle, device3GVConfID, privateData);
        }

        /// <summary>
        /// The parameter name visableList is forwarded under that spelling. It goes by ref together
        /// with the conference id and privateData.
        /// </summary>
        public virtual int CtsSetVisibleList(int acsHandle, ref int device3GVConfID, ref int visableList, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetVisibleList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetVisibleList(acsHandle, ref device3GVConfID, ref visableList, ref privateData);
        }

        /// <summary>
        /// Same as CtsSetVisibleList with every value copied.
        /// </summary>
        public virtual int CtsSetVisibleListEx(int acsHandle, int device3GVConfID, int visableList, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetVisibleListEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetVisibleListEx(acsHandle, device3GVConfID, visableList, privateData);
        }

        /// <summary>
        /// s8DstFile is a managed string. u32ParamSum is forwarded as a separate int and is not
        /// checked against paramItem, which goes by ref.
        /// </summary>
        public virtual int CtsPutTextInPicture(int acsHandle, string s8DstFile, ref int paramItem, int u32ParamSum, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsPutTextInPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsPutTextInPicture(acsHandle, s8DstFile, ref paramItem, u32ParamSum, ref privateData);
        }

        /// <summary>
        /// s8DstFile becomes an int here where the plain form takes a string, and it is forwarded
        /// unchanged.
        /// </summary>
        public virtual int CtsPutTextInPictureEx(int acsHandle, int s8DstFile, int paramItem, int u32ParamSum, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsPutTextInPictureEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsPutTextInPictureEx(acsHandle, s8DstFile, paramItem, u32ParamSum, privateData);
        }

        /// <summary>
        /// Takes the conference id and privateData by ref, the same shape as CtsClear3GVConf.
        /// </summary>
        public virtual int CtsRestart3GVConf(int acsHandle, ref int device3GVConfID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsRestart3GVConf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsRestart3GVConf(acsHandle, ref device3GVConfID, ref privateData);
        }

        /// <summary>
        /// By-value counterpart of CtsRestart3GVConf.
        /// </summary>
        public virtual int CtsRestart3GVConfEx(int acsHandle, int device3GVConfID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsRestart3GVConfEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsRestart3GVConfEx(acsHandle, device3GVConfID, privateData);
        }

        /// <summary>
        /// Unlike most plain forms, this one has no ref parameters. It and AcsGetRelateModEx share
        /// an identical signature, two shorts after the handle, and differ only in which control
        /// method they reach.
        /// </summary>
        public virtual int AcsGetRelateMod(int acsHandle, short u8ModType, short u8UnitID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsGetRelateMod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsGetRelateMod(acsHandle, u8ModType, u8UnitID);
        }

        /// <summary>
        /// Signature identical to AcsGetRelateMod. Choosing between the two changes only which
        /// control entry point is called.
        /// </summary>
        public virtual int AcsGetRelateModEx(int acsHandle, short u8ModType, short u8UnitID) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsGetRelateModEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsGetRelateModEx(acsHandle, u8ModType, u8UnitID);
        }

        /// <summary>
        /// deviceID and pUserEvt are ref, so the control works on the caller's variables directly.
        /// </summary>
        public virtual int CtsPutUsrEvt(int acsHandle, ref int deviceID, ref int pUserEvt) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsPutUsrEvt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsPutUsrEvt(acsHandle, ref deviceID, ref pUserEvt);
        }

        /// <summary>
        /// By-value form of CtsPutUsrEvt.
        /// </summary>
        public virtual int CtsPutUsrEvtEx(int acsHandle, int deviceID, int pUserEvt) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsPutUsrEvtEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsPutUsrEvtEx(acsHandle, deviceID, pUserEvt);
        }

        /// <summary>
        /// Copies both device ids and privateData. The matching plain form, CtsLinkDevice, takes
        /// them by ref.
        /// </summary>
        public virtual int CtsLinkDeviceEx(int acsHandle, int srcDeviceID, int destDeviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsLinkDeviceEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsLinkDeviceEx(acsHandle, srcDeviceID, destDeviceID, privateData);
        }

        /// <summary>
        /// Same shape as CtsLinkDeviceEx. The plain CtsUnlinkDevice is the ref variant.
        /// </summary>
        public virtual int CtsUnlinkDeviceEx(int acsHandle, int srcDeviceID, int destDeviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsUnlinkDeviceEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsUnlinkDeviceEx(acsHandle, srcDeviceID, destDeviceID, privateData);
        }

        /// <summary>
        /// s32ClearCause is forwarded unchanged, with no range or value check in this wrapper.
        /// </summary>
        public virtual int CtsClearCallEx(int acsHandle, int deviceID, int s32ClearCause, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsClearCallEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsClearCallEx(acsHandle, deviceID, s32ClearCause, privateData);
        }

        /// <summary>
        /// confParam is passed by value along with both device ids. In CtsJoinToConf all four of
        /// these values are ref.
        /// </summary>
        public virtual int CtsJoinToConfEx(int acsHandle, int confDeviceID, int mediaDeviceID, int confParam, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsJoinToConfEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsJoinToConfEx(acsHandle, confDeviceID, mediaDeviceID, confParam, privateData);
        }

        /// <summary>
        /// Same argument order as CtsJoinToConfEx: conference id, media id, confParam, then
        /// privateData.
        /// </summary>
        public virtual int CtsLeaveFromConfEx(int acsHandle, int confDeviceID, int mediaDeviceID, int confParam, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsLeaveFromConfEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsLeaveFromConfEx(acsHandle, confDeviceID, mediaDeviceID, confParam, privateData);
        }

        /// <summary>
        /// By-value form of CtsClearConf.
        /// </summary>
        public virtual int CtsClearConfEx(int acsHandle, int confDeviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsClearConfEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsClearConfEx(acsHandle, confDeviceID, privateData);
        }

        /// <summary>
        /// playProperty is passed as a single int copy. In CtsPlay it is ref, so there the control
        /// can update the caller's variable.
        /// </summary>
        public virtual int CtsPlayEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsPlayEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsPlayEx(acsHandle, mediaDeviceID, playProperty, privateData);
        }

        /// <summary>
        /// Takes only the media device id and privateData, both copied.
        /// </summary>
        public virtual int CtsInitPlayIndexEx(int acsHandle, int mediaDeviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsInitPlayIndexEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsInitPlayIndexEx(acsHandle, mediaDeviceID, privateData);
        }

        /// <summary>
        /// Same four-argument shape as CtsPlayEx, taking a playProperty int.
        /// </summary>
        public virtual int CtsBuildPlayIndexEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsBuildPlayIndexEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsBuildPlayIndexEx(acsHandle, mediaDeviceID, playProperty, privateData);
        }

        /// <summary>
        /// controlPlay is copied in. The plain CtsControlPlay takes it by ref.
        /// </summary>
        public virtual int CtsControlPlayEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControlPlayEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControlPlayEx(acsHandle, mediaDeviceID, controlPlay, privateData);
        }

        /// <summary>
        /// recordProperty is copied. The plain CtsRecord passes it by ref.
        /// </summary>
        public virtual int CtsRecordEx(int acsHandle, int mediaDeviceID, int recordProperty, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsRecordEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsRecordEx(acsHandle, mediaDeviceID, recordProperty, privateData);
        }

        /// <summary>
        /// By-value form of CtsControlRecord.
        /// </summary>
        public virtual int CtsControlRecordEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControlRecordEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControlRecordEx(acsHandle, mediaDeviceID, controlRecord, privateData);
        }

        /// <summary>
        /// s8TiffFile and s8LocalID are ints here, where CtsSendFax takes strings. They are
        /// forwarded as given, and no path or text handling happens in this wrapper.
        /// </summary>
        public virtual int CtsSendFaxEx(int acsHandle, int faxDeviceID, int mediaDeviceID, int s8TiffFile, int s8LocalID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendFaxEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendFaxEx(acsHandle, faxDeviceID, mediaDeviceID, s8TiffFile, s8LocalID, privateData);
        }

        /// <summary>
        /// Needs only the fax device id and privateData.
        /// </summary>
        public virtual int CtsStopSendFaxEx(int acsHandle, int faxDeviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsStopSendFaxEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsStopSendFaxEx(acsHandle, faxDeviceID, privateData);
        }

        /// <summary>
        /// Same six-argument shape as CtsSendFaxEx, with the two s8 parameters as ints.
        /// </summary>
        public virtual int CtsReceiveFaxEx(int acsHandle, int faxDeviceID, int mediaDeviceID, int s8TiffFile, int s8LocalID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsReceiveFaxEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsReceiveFaxEx(acsHandle, faxDeviceID, mediaDeviceID, s8TiffFile, s8LocalID, privateData);
        }

        /// <summary>
        /// By-value counterpart of CtsStopReceiveFax.
        /// </summary>
        public virtual int CtsStopReceiveFaxEx(int acsHandle, int faxDeviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsStopReceiveFaxEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsStopReceiveFaxEx(acsHandle, faxDeviceID, privateData);
        }

        /// <summary>
        /// monitorFilter is copied in both forms. Only deviceID and privateData change between by
        /// value here and ref in CtsChangeMonitorFilter.
        /// </summary>
        public virtual int CtsChangeMonitorFilterEx(int acsHandle, int deviceID, int monitorFilter, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsChangeMonitorFilterEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsChangeMonitorFilterEx(acsHandle, deviceID, monitorFilter, privateData);
        }

        /// <summary>
        /// u16IoType and u16IoDataLen are C# shorts, which hold -32768 to 32767. A caller holding a
        /// length of 40000 in an int must cast it, and in an unchecked context (short)40000 becomes
        /// -25536, which is what the control then receives. ioData is copied.
        /// </summary>
        public virtual int CtsSendIODataEx(int acsHandle, int deviceID, short u16IoType, short u16IoDataLen, int ioData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendIODataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendIODataEx(acsHandle, deviceID, u16IoType, u16IoDataLen, ioData);
        }

        /// <summary>
        /// u16SignalMsgType is a short, with the same short range limits as the I/O parameters
        /// above.
        /// </summary>
        public virtual int CtsSendSignalMsgEx(int acsHandle, int deviceID, short u16SignalMsgType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendSignalMsgEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendSignalMsgEx(acsHandle, deviceID, u16SignalMsgType);
        }

        /// <summary>
        /// serverID and privateData are copied. AcsOpenStreamExt takes them by ref.
        /// </summary>
        public virtual int AcsOpenStreamExtEx(int acsHandle, int serverID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsOpenStreamExtEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsOpenStreamExtEx(acsHandle, serverID, privateData);
        }

        /// <summary>
        /// Same three-int shape as AcsOpenStreamExtEx.
        /// </summary>
        public virtual int AcsCloseStreamExtEx(int acsHandle, int serverID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsCloseStreamExtEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsCloseStreamExtEx(acsHandle, serverID, privateData);
        }

        /// <summary>
        /// cspPlayProperty is a single int copy here. In CtsPlayCSP it is passed by ref.
        /// </summary>
        public virtual int CtsPlayCSPEx(int acsHandle, int mediaDeviceID, int cspPlayProperty, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsPlayCSPEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsPlayCSPEx(acsHandle, mediaDeviceID, cspPlayProperty, privateData);
        }

        /// <summary>
        /// cspDataInfo and cspData are two separate ints, forwarded without any check that they
        /// match.
        /// </summary>
        public virtual int CtsSendCSPDataEx(int acsHandle, int mediaDeviceID, int cspDataInfo, int cspData, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendCSPDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendCSPDataEx(acsHandle, mediaDeviceID, cspDataInfo, cspData, privateData);
        }

        /// <summary>
        /// By-value form of CtsControlPlayCSP.
        /// </summary>
        public virtual int CtsControlPlayCSPEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControlPlayCSPEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControlPlayCSPEx(acsHandle, mediaDeviceID, controlPlay, privateData);
        }

        /// <summary>
        /// recCSPProperty is copied. The plain CtsRecordCSP passes it by ref.
        /// </summary>
        public virtual int CtsRecordCSPEx(int acsHandle, int mediaDeviceID, int recCSPProperty, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsRecordCSPEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsRecordCSPEx(acsHandle, mediaDeviceID, recCSPProperty, privateData);
        }

        /// <summary>
        /// By-value form of CtsControlRecordCSP.
        /// </summary>
        public virtual int CtsControlRecordCSPEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControlRecordCSPEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControlRecordCSPEx(acsHandle, mediaDeviceID, controlRecord, privateData);
        }

        /// <summary>
        /// Same shape as CtsPlayEx, with media id, playProperty and privateData copied, but it
        /// reaches a separate control method.
        /// </summary>
        public virtual int Cts3gppPlayEx(int acsHandle, int mediaDeviceID, int playProperty, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cts3gppPlayEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Cts3gppPlayEx(acsHandle, mediaDeviceID, playProperty, privateData);
        }

        /// <summary>
        /// controlPlay is copied. The plain CtsControl3gppPlay takes it by ref.
        /// </summary>
        public virtual int CtsControl3gppPlayEx(int acsHandle, int mediaDeviceID, int controlPlay, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControl3gppPlayEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControl3gppPlayEx(acsHandle, mediaDeviceID, controlPlay, privateData);
        }

        /// <summary>
        /// Same shape as CtsRecordEx, but it reaches a separate control method.
        /// </summary>
        public virtual int Cts3gppRecordEx(int acsHandle, int mediaDeviceID, int recordProperty, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cts3gppRecordEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Cts3gppRecordEx(acsHandle, mediaDeviceID, recordProperty, privateData);
        }

        /// <summary>
        /// By-value form of CtsControl3gppRecord.
        /// </summary>
        public virtual int CtsControl3gppRecordEx(int acsHandle, int mediaDeviceID, int controlRecord, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControl3gppRecordEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControl3gppRecordEx(acsHandle, mediaDeviceID, controlRecord, privateData);
        }

        /// <summary>
        /// Takes no arguments and forwards the control's result. It is guarded by ocx like every
        /// other member, so it cannot run before AxHost has attached the control.
        /// </summary>
        public virtual int AcsDllInitEx() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsDllInitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsDllInitEx();
        }

        /// <summary>
        /// Also argument-free. The name is forwarded under this spelling, and the exception text
        /// uses the same spelling.
        /// </summary>
        public virtual int AcsDllLUnInitEx() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsDllLUnInitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsDllLUnInitEx();
        }

        /// <summary>
        /// deviceID and privateData are ref, while monitorFilter is a plain int in both this and
        /// the Ex form.
        /// </summary>
        public virtual int CtsChangeMonitorFilter(int acsHandle, ref int deviceID, int monitorFilter, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsChangeMonitorFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsChangeMonitorFilter(acsHandle, ref deviceID, monitorFilter, ref privateData);
        }

        /// <summary>
        /// Both shorts have the range noted for CtsSendIODataEx. Here deviceID and ioData are ref,
        /// so the control can update the caller's variables.
        /// </summary>
        public virtual int CtsSendIOData(int acsHandle, ref int deviceID, short u16IoType, short u16IoDataLen, ref int ioData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendIOData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendIOData(acsHandle, ref deviceID, u16IoType, u16IoDataLen, ref ioData);
        }

        /// <summary>
        /// deviceID is ref, and u16SignalMsgType is a short by value.
        /// </summary>
        public virtual int CtsSendSignalMsg(int acsHandle, ref int deviceID, short u16SignalMsgType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendSignalMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendSignalMsg(acsHandle, ref deviceID, u16SignalMsgType);
        }

        /// <summary>
        /// serverID and privateData are ref, so whatever the control writes to them reaches the
        /// caller.
        /// </summary>
        public virtual int AcsOpenStreamExt(int acsHandle, ref int serverID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsOpenStreamExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsOpenStreamExt(acsHandle, ref serverID, ref privateData);
        }

        /// <summary>
        /// Same ref shape as AcsOpenStreamExt.
        /// </summary>
        public virtual int AcsCloseStreamExt(int acsHandle, ref int serverID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsCloseStreamExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsCloseStreamExt(acsHandle, ref serverID, ref privateData);
        }

        /// <summary>
        /// mediaDeviceID, cspPlayProperty and privateData are all ref.
        /// </summary>
        public virtual int CtsPlayCSP(int acsHandle, ref int mediaDeviceID, ref int cspPlayProperty, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsPlayCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsPlayCSP(acsHandle, ref mediaDeviceID, ref cspPlayProperty, ref privateData);
        }

        /// <summary>
        /// All four values after the handle are ref, including cspDataInfo and cspData.
        /// </summary>
        public virtual int CtsSendCSPData(int acsHandle, ref int mediaDeviceID, ref int cspDataInfo, ref int cspData, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendCSPData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendCSPData(acsHandle, ref mediaDeviceID, ref cspDataInfo, ref cspData, ref privateData);
        }

        /// <summary>
        /// Ref form. The control can write back into controlPlay as well as the ids.
        /// </summary>
        public virtual int CtsControlPlayCSP(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControlPlayCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControlPlayCSP(acsHandle, ref mediaDeviceID, ref controlPlay, ref privateData);
        }

        /// <summary>
        /// recCSPProperty is ref along with the media id and privateData.
        /// </summary>
        public virtual int CtsRecordCSP(int acsHandle, ref int mediaDeviceID, ref int recCSPProperty, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsRecordCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsRecordCSP(acsHandle, ref mediaDeviceID, ref recCSPProperty, ref privateData);
        }

        /// <summary>
        /// Ref counterpart of CtsControlRecordCSP Ex form.
        /// </summary>
        public virtual int CtsControlRecordCSP(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControlRecordCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControlRecordCSP(acsHandle, ref mediaDeviceID, ref controlRecord, ref privateData);
        }

        /// <summary>
        /// Ref form of Cts3gppPlayEx. playProperty can be updated by the control.
        /// </summary>
        public virtual int Cts3gppPlay(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cts3gppPlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Cts3gppPlay(acsHandle, ref mediaDeviceID, ref playProperty, ref privateData);
        }

        /// <summary>
        /// Ref form of CtsControl3gppPlayEx.
        /// </summary>
        public virtual int CtsControl3gppPlay(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControl3gppPlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControl3gppPlay(acsHandle, ref mediaDeviceID, ref controlPlay, ref privateData);
        }

        /// <summary>
        /// Ref form of Cts3gppRecordEx.
        /// </summary>
        public virtual int Cts3gppRecord(int acsHandle, ref int mediaDeviceID, ref int recordProperty, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cts3gppRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Cts3gppRecord(acsHandle, ref mediaDeviceID, ref recordProperty, ref privateData);
        }

        /// <summary>
        /// Ref form of CtsControl3gppRecordEx.
        /// </summary>
        public virtual int CtsControl3gppRecord(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControl3gppRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControl3gppRecord(acsHandle, ref mediaDeviceID, ref controlRecord, ref privateData);
        }

        /// <summary>
        /// Argument-free, like AcsDllInitEx, but it reaches a separate control method.
        /// </summary>
        public virtual int AcsDllInit() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsDllInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsDllInit();
        }

        /// <summary>
        /// Argument-free counterpart of AcsDllLUnInitEx, forwarded under the same spelling.
        /// </summary>
        public virtual int AcsDllLUnInit() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsDllLUnInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsDllLUnInit();
        }

        /// <summary>
        /// acsHandle is copied, and u8AppID is an int here. In AcsOpenStream acsHandle is ref and
        /// u8AppID is a short, so only that plain form lets the control put a value back into the
        /// caller's handle variable.
        /// </summary>
        public virtual int AcsOpenStreamEx(int acsHandle, int serverID, int u8AppID, int u32SendQSize, int u32RecvQSize, int s32DebugOn, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsOpenStreamEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsOpenStreamEx(acsHandle, serverID, u8AppID, u32SendQSize, u32RecvQSize, s32DebugOn, privateData);
        }

        /// <summary>
        /// Copies privateData. AcsCloseStream takes it by ref.
        /// </summary>
        public virtual int AcsCloseStreamEx(int acsHandle, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsCloseStreamEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsCloseStreamEx(acsHandle, privateData);
        }

        /// <summary>
        /// esr is an int copy here. AcsSetESR takes esr by ref, while esrParam and notifyAll are by
        /// value in both forms.
        /// </summary>
        public virtual int AcsSetESREx(int acsHandle, int esr, int esrParam, int notifyAll) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsSetESREx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsSetESREx(acsHandle, esr, esrParam, notifyAll);
        }

        /// <summary>
        /// By-value form of AcsGetDeviceList.
        /// </summary>
        public virtual int AcsGetDeviceListEx(int acsHandle, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsGetDeviceListEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsGetDeviceListEx(acsHandle, privateData);
        }

        /// <summary>
        /// Same parameter list as AcsSetTimer. u32Elapse is forwarded without a range check in
        /// either form.
        /// </summary>
        public virtual int AcsSetTimerEx(int acsHandle, int u32Elapse) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsSetTimerEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsSetTimerEx(acsHandle, u32Elapse);
        }

        /// <summary>
        /// deviceID and privateData are copied. CtsOpenDevice passes both by ref.
        /// </summary>
        public virtual int CtsOpenDeviceEx(int acsHandle, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsOpenDeviceEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsOpenDeviceEx(acsHandle, deviceID, privateData);
        }

        /// <summary>
        /// By-value form of CtsCloseDevice.
        /// </summary>
        public virtual int CtsCloseDeviceEx(int acsHandle, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsCloseDeviceEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsCloseDeviceEx(acsHandle, deviceID, privateData);
        }

        /// <summary>
        /// By-value form of CtsResetDevice.
        /// </summary>
        public virtual int CtsResetDeviceEx(int acsHandle, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsResetDeviceEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsResetDeviceEx(acsHandle, deviceID, privateData);
        }

        /// <summary>
        /// u32Elapse is copied in both forms. Only deviceID differs, by value here and ref in
        /// CtsSetDevTimer.
        /// </summary>
        public virtual int CtsSetDevTimerEx(int acsHandle, int deviceID, int u32Elapse) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetDevTimerEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetDevTimerEx(acsHandle, deviceID, u32Elapse);
        }

        /// <summary>
        /// By-value form of CtsGetDevState.
        /// </summary>
        public virtual int CtsGetDevStateEx(int acsHandle, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsGetDevStateEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsGetDevStateEx(acsHandle, deviceID, privateData);
        }

        /// <summary>
        /// By-value form of CtsSetDevGroup.
        /// </summary>
        public virtual int CtsSetDevGroupEx(int acsHandle, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetDevGroupEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetDevGroupEx(acsHandle, deviceID, privateData);
        }

        /// <summary>
        /// callingID and calledID are ints here, where CtsMakeCallOut takes strings. They are
        /// forwarded with no conversion.
        /// </summary>
        public virtual int CtsMakeCallOutEx(int acsHandle, int deviceID, int callingID, int calledID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsMakeCallOutEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsMakeCallOutEx(acsHandle, deviceID, callingID, calledID, privateData);
        }

        /// <summary>
        /// The two shorts have the range limits described for CtsSendIODataEx. u16ParamDataSize is
        /// not checked against paramData, which is copied.
        /// </summary>
        public virtual int CtsSetParamEx(int acsHandle, int deviceID, short u16ParamCmdType, short u16ParamDataSize, int paramData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetParamEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetParamEx(acsHandle, deviceID, u16ParamCmdType, u16ParamDataSize, paramData);
        }

        /// <summary>
        /// Signature identical to CtsSetParamEx. paramData is by value, so anything the control
        /// assigns to that parameter does not reach the caller, whereas the plain CtsGetParam takes
        /// it by ref.
        /// </summary>
        public virtual int CtsGetParamEx(int acsHandle, int deviceID, short u16ParamCmdType, short u16ParamDataSize, int paramData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsGetParamEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsGetParamEx(acsHandle, deviceID, u16ParamCmdType, u16ParamDataSize, paramData);
        }

        /// <summary>
        /// By-value form of CtsAlertCall.
        /// </summary>
        public virtual int CtsAlertCallEx(int acsHandle, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsAlertCallEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsAlertCallEx(acsHandle, deviceID, privateData);
        }

        /// <summary>
        /// By-value form of CtsAnswerCallIn.
        /// </summary>
        public virtual int CtsAnswerCallInEx(int acsHandle, int deviceID, int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsAnswerCallInEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsAnswerCallInEx(acsHandle, deviceID, privateData);
        }

        /// <summary>
        /// acsHandle is ref here, unlike in most members, so a value the control stores in it
        /// reaches the caller's variable. u8AppID is a short, while both queue sizes and s32DebugOn
        /// are int copies.
        /// </summary>
        public virtual int AcsOpenStream(ref int acsHandle, ref int serverID, short u8AppID, int u32SendQSize, int u32RecvQSize, int s32DebugOn, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsOpenStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsOpenStream(ref acsHandle, ref serverID, u8AppID, u32SendQSize, u32RecvQSize, s32DebugOn, ref privateData);
        }

        /// <summary>
        /// acsHandle is copied, and privateData is ref.
        /// </summary>
        public virtual int AcsCloseStream(int acsHandle, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsCloseStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsCloseStream(acsHandle, ref privateData);
        }

        /// <summary>
        /// esr is ref, so the control works on the caller's variable. esrParam and notifyAll are
        /// copies.
        /// </summary>
        public virtual int AcsSetESR(int acsHandle, ref int esr, int esrParam, int notifyAll) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsSetESR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsSetESR(acsHandle, ref esr, esrParam, notifyAll);
        }

        /// <summary>
        /// privateData is ref.
        /// </summary>
        public virtual int AcsGetDeviceList(int acsHandle, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsGetDeviceList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsGetDeviceList(acsHandle, ref privateData);
        }

        /// <summary>
        /// No ref parameters. This form and AcsSetTimerEx share the same signature.
        /// </summary>
        public virtual int AcsSetTimer(int acsHandle, int u32Elapse) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AcsSetTimer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AcsSetTimer(acsHandle, u32Elapse);
        }

        /// <summary>
        /// deviceID and privateData are ref, so values the control writes reach the caller.
        /// </summary>
        public virtual int CtsOpenDevice(int acsHandle, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsOpenDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsOpenDevice(acsHandle, ref deviceID, ref privateData);
        }

        /// <summary>
        /// Same ref shape as CtsOpenDevice.
        /// </summary>
        public virtual int CtsCloseDevice(int acsHandle, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsCloseDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsCloseDevice(acsHandle, ref deviceID, ref privateData);
        }

        /// <summary>
        /// Same ref shape as CtsOpenDevice.
        /// </summary>
        public virtual int CtsResetDevice(int acsHandle, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsResetDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsResetDevice(acsHandle, ref deviceID, ref privateData);
        }

        /// <summary>
        /// deviceID is ref, and u32Elapse is a copy.
        /// </summary>
        public virtual int CtsSetDevTimer(int acsHandle, ref int deviceID, int u32Elapse) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetDevTimer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetDevTimer(acsHandle, ref deviceID, u32Elapse);
        }

        /// <summary>
        /// deviceID and privateData are ref.
        /// </summary>
        public virtual int CtsGetDevState(int acsHandle, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsGetDevState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsGetDevState(acsHandle, ref deviceID, ref privateData);
        }

        /// <summary>
        /// Same ref shape as CtsGetDevState.
        /// </summary>
        public virtual int CtsSetDevGroup(int acsHandle, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetDevGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetDevGroup(acsHandle, ref deviceID, ref privateData);
        }

        /// <summary>
        /// callingID and calledID are managed strings passed straight on. No null or empty check
        /// happens in this wrapper.
        /// </summary>
        public virtual int CtsMakeCallOut(int acsHandle, ref int deviceID, string callingID, string calledID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsMakeCallOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsMakeCallOut(acsHandle, ref deviceID, callingID, calledID, ref privateData);
        }

        /// <summary>
        /// deviceID and paramData are ref. The shorts carry the same range limits as in the Ex
        /// form.
        /// </summary>
        public virtual int CtsSetParam(int acsHandle, ref int deviceID, short u16ParamCmdType, short u16ParamDataSize, ref int paramData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSetParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSetParam(acsHandle, ref deviceID, u16ParamCmdType, u16ParamDataSize, ref paramData);
        }

        /// <summary>
        /// paramData is ref here, so unlike CtsGetParamEx the control can assign to the caller's
        /// variable. The short parameters are passed by value.
        /// </summary>
        public virtual int CtsGetParam(int acsHandle, ref int deviceID, short u16ParamCmdType, short u16ParamDataSize, ref int paramData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsGetParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsGetParam(acsHandle, ref deviceID, u16ParamCmdType, u16ParamDataSize, ref paramData);
        }

        /// <summary>
        /// deviceID and privateData are ref.
        /// </summary>
        public virtual int CtsAlertCall(int acsHandle, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsAlertCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsAlertCall(acsHandle, ref deviceID, ref privateData);
        }

        /// <summary>
        /// Same ref shape as CtsAlertCall.
        /// </summary>
        public virtual int CtsAnswerCallIn(int acsHandle, ref int deviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsAnswerCallIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsAnswerCallIn(acsHandle, ref deviceID, ref privateData);
        }

        /// <summary>
        /// Both device ids and privateData are ref.
        /// </summary>
        public virtual int CtsLinkDevice(int acsHandle, ref int srcDeviceID, ref int destDeviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsLinkDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsLinkDevice(acsHandle, ref srcDeviceID, ref destDeviceID, ref privateData);
        }

        /// <summary>
        /// Ref form matching CtsUnlinkDeviceEx.
        /// </summary>
        public virtual int CtsUnlinkDevice(int acsHandle, ref int srcDeviceID, ref int destDeviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsUnlinkDevice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsUnlinkDevice(acsHandle, ref srcDeviceID, ref destDeviceID, ref privateData);
        }

        /// <summary>
        /// deviceID and privateData are ref, while s32ClearCause is copied.
        /// </summary>
        public virtual int CtsClearCall(int acsHandle, ref int deviceID, int s32ClearCause, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsClearCall", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsClearCall(acsHandle, ref deviceID, s32ClearCause, ref privateData);
        }

        /// <summary>
        /// Conference id, media id, confParam and privateData are all ref.
        /// </summary>
        public virtual int CtsJoinToConf(int acsHandle, ref int confDeviceID, ref int mediaDeviceID, ref int confParam, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsJoinToConf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsJoinToConf(acsHandle, ref confDeviceID, ref mediaDeviceID, ref confParam, ref privateData);
        }

        /// <summary>
        /// Same all-ref shape as CtsJoinToConf.
        /// </summary>
        public virtual int CtsLeaveFromConf(int acsHandle, ref int confDeviceID, ref int mediaDeviceID, ref int confParam, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsLeaveFromConf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsLeaveFromConf(acsHandle, ref confDeviceID, ref mediaDeviceID, ref confParam, ref privateData);
        }

        /// <summary>
        /// confDeviceID and privateData are ref.
        /// </summary>
        public virtual int CtsClearConf(int acsHandle, ref int confDeviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsClearConf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsClearConf(acsHandle, ref confDeviceID, ref privateData);
        }

        /// <summary>
        /// mediaDeviceID, playProperty and privateData are ref.
        /// </summary>
        public virtual int CtsPlay(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsPlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsPlay(acsHandle, ref mediaDeviceID, ref playProperty, ref privateData);
        }

        /// <summary>
        /// Both values after the handle are ref.
        /// </summary>
        public virtual int CtsInitPlayIndex(int acsHandle, ref int mediaDeviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsInitPlayIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsInitPlayIndex(acsHandle, ref mediaDeviceID, ref privateData);
        }

        /// <summary>
        /// Same ref shape as CtsPlay.
        /// </summary>
        public virtual int CtsBuildPlayIndex(int acsHandle, ref int mediaDeviceID, ref int playProperty, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsBuildPlayIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsBuildPlayIndex(acsHandle, ref mediaDeviceID, ref playProperty, ref privateData);
        }

        /// <summary>
        /// controlPlay is ref, so the control can update it.
        /// </summary>
        public virtual int CtsControlPlay(int acsHandle, ref int mediaDeviceID, ref int controlPlay, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControlPlay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControlPlay(acsHandle, ref mediaDeviceID, ref controlPlay, ref privateData);
        }

        /// <summary>
        /// recordProperty is ref.
        /// </summary>
        public virtual int CtsRecord(int acsHandle, ref int mediaDeviceID, ref int recordProperty, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsRecord(acsHandle, ref mediaDeviceID, ref recordProperty, ref privateData);
        }

        /// <summary>
        /// controlRecord is ref.
        /// </summary>
        public virtual int CtsControlRecord(int acsHandle, ref int mediaDeviceID, ref int controlRecord, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsControlRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsControlRecord(acsHandle, ref mediaDeviceID, ref controlRecord, ref privateData);
        }

        /// <summary>
        /// s8TiffFile and s8LocalID are managed strings here, forwarded without checks.
        /// faxDeviceID, mediaDeviceID and privateData are ref.
        /// </summary>
        public virtual int CtsSendFax(int acsHandle, ref int faxDeviceID, ref int mediaDeviceID, string s8TiffFile, string s8LocalID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsSendFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsSendFax(acsHandle, ref faxDeviceID, ref mediaDeviceID, s8TiffFile, s8LocalID, ref privateData);
        }

        /// <summary>
        /// faxDeviceID and privateData are ref.
        /// </summary>
        public virtual int CtsStopSendFax(int acsHandle, ref int faxDeviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsStopSendFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsStopSendFax(acsHandle, ref faxDeviceID, ref privateData);
        }

        /// <summary>
        /// Same shape as CtsSendFax: two strings plus ref ids and privateData.
        /// </summary>
        public virtual int CtsReceiveFax(int acsHandle, ref int faxDeviceID, ref int mediaDeviceID, string s8TiffFile, string s8LocalID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsReceiveFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsReceiveFax(acsHandle, ref faxDeviceID, ref mediaDeviceID, s8TiffFile, s8LocalID, ref privateData);
        }

        /// <summary>
        /// Ref form matching CtsStopReceiveFaxEx.
        /// </summary>
        public virtual int CtsStopReceiveFax(int acsHandle, ref int faxDeviceID, ref int privateData) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtsStopReceiveFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CtsStopReceiveFax(acsHandle, ref faxDeviceID, ref privateData);
        }

        /// <summary>
        /// AxHost calls this to hook up the control's events. Any exception, including one from the
        /// cookie constructor, is caught and dropped. Method calls through ocx still work
        /// afterwards, but no events arrive, and eventMulticaster may be set while cookie stays
        /// null.
        /// </summary>
        protected override void CreateSink() {
            try {
                // Built before the cookie because the cookie is created with this object as its
                // sink.
                this.eventMulticaster = new AxSolneTecEventMulticaster(this);
                // This constructor throws unless the multicaster implements _DSolneTecEvents, so
                // the event interface named here and the interface the multicaster implements must
                // stay in step.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CybeTro._DSolneTecEvents));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Counterpart of CreateSink. A null cookie or a failing Disconnect is absorbed by the
        /// catch, so no exception leaves this method.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX instance exists, and it is the only place ocx is
        /// assigned. If GetOcx returns null, ocx stays null. If the cast to _DSolneTec throws, the
        /// exception is dropped and ocx also stays null. Either way every wrapper method below then
        /// throws InvalidActiveXStateException instead of reaching the control.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the hosted object as object. The explicit cast asks the COM
                // object for the _DSolneTec interface and throws InvalidCastException when the
                // object does not provide it.
                this.ocx = ((CybeTro._DSolneTec)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
}
