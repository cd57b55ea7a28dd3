/*
 * Wraps a telephony card's native XMS_ calls behind the channel-numbered methods of IVoiceCard.
 * OpenCard reads configuration, opens a stream whose handle goes into g_acsHandle, and installs
 * EvtHandler as the event callback. SetMaxChAndInitEnd then gives every usable device a channel
 * number in DeviceList, and the per-channel methods find the trunk record through
 * fnGetDev(DeviceList[ch]) and read or change its fields. ChannelWork sends each hardware event to
 * UserWork or TrunkWork by device sub type. The remaining helpers fill native parameter structs
 * and pass their addresses on, using small C-style pointer routines; CloseCard resets the handle
 * and empties the channel, conference and play-list maps.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace AppVoiceServer
{
    public unsafe partial class VoiceCard_DJJHJ : IVoiceCard
    {
        /// <summary>
        /// The delegate stays reachable from a static field while native code may still call it; a
        /// delegate that was only passed to XMS_acsSetESR could otherwise be garbage collected.
        /// </summary>
        static public SolneTecDef.EsrFunc g_ESRFuncPtr;
        /// <summary>
        /// 9986u marks "no stream open": CloseCard returns early while the handle has this value
        /// and puts it back after closing. OpenCard overwrites it through a pointer.
        /// </summary>
        public uint g_acsHandle = 9986u;
        /// <summary>
        /// Holds the configuration read by OpenCard and the per-module resource tables in
        /// AllDeviceRes, which are indexed by module ID throughout this class.
        /// </summary>
        public DJGlobals globals = new DJGlobals();
        /// <summary>
        /// Channel number to device ID, numbered from 0 by SetMaxChAndInitEnd. Methods that index
        /// it without checking ContainsKey throw KeyNotFoundException for an unknown channel.
        /// </summary>
        public Dictionary<int, DJKeygoeDef.DeviceID_t> DeviceList = new Dictionary<int, DJKeygoeDef.DeviceID_t>();
        /// <summary>
        /// Conference devices get their own numbering from 0, kept apart from channel numbers.
        /// </summary>
        private Dictionary<int, DJKeygoeDef.DeviceID_t> ConfList = new Dictionary<int, DJKeygoeDef.DeviceID_t>();
        /// <summary>
        /// Every public method writes its own name here on entry, so GetLastErrMsg reports the last
        /// method called, or the text from VoiceService.fnShowError after an exception in OpenCard.
        /// </summary>
        private string g_error = string.Empty;
        /// <summary>
        /// Per-channel queue of file paths. SetMaxChAndInitEnd creates one empty list per channel,
        /// and AddToFileList refuses channels without one.
        /// </summary>
        private Dictionary<int, List<string>> playListArr = new Dictionary<int, List<string>>();
        /// <summary>
        /// Filled by OpenCard from configuration and read by SetGTD_ToneParam, so tone setup has to
        /// come after OpenCard.
        /// </summary>
        private DJGlobals.TYPE_ANALOG_GTD_PARAM g_Param_Analog;

        /// <summary>
        /// Must be assigned before OpenCard, which writes form.mUseHuiYin, and before
        /// SetMaxChAndInitEnd, which marshals its event through this form.
        /// </summary>
        public VoiceCenter form;

        #region 通道互相连接和断开
        /// <summary>
        /// Links the two devices in both directions with two XMS_ctsLinkDevice calls, first pDev1
        /// to pDev2 and then pDev2 to pDev1. A module ID of 0 or less marks an unset device; then
        /// nothing is linked, but the log line is still written. Native return codes are ignored.
        /// </summary>
        public void My_DualLink(DJKeygoeDef.DeviceID_t* pDev1, DJKeygoeDef.DeviceID_t* pDev2)
        {
            if ((pDev1->m_s8ModuleID > 0) && (pDev2->m_s8ModuleID > 0))
            {
                SolneTecDef.XMS_ctsLinkDevice(g_acsHandle, pDev1, pDev2, null);
                SolneTecDef.XMS_ctsLinkDevice(g_acsHandle, pDev2, pDev1, null);
            }
            if (VoiceService.VoiceLogType == VoiceLogType.LOG_TOOTIP)
            {
                string strDev1, strDev2;
                // The log text for a device is its main type name, its sub type name (only in this
                // method) and its channel ID; an unset device shows a fixed placeholder text
                // instead.
                if (pDev1->m_s8ModuleID <= 0)
                    strDev1 = "第一个参数为空";
                else
                    strDev1 = System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDev1->m_s16DeviceMain)) + " " + System.Convert.ToString((DJKeygoeDef.XMS_INTERFACE_DEVSUB_TYPE)(pDev1->m_s16DeviceSub)) + " " + pDev1->m_s16ChannelID;
                if (pDev2->m_s8ModuleID <= 0)
                    strDev2 = "第二个参数为空";
                else
                    strDev2 = System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDev2->m_s16DeviceMain)) + " " + System.Convert.ToString((DJKeygoeDef.XMS_INTERFACE_DEVSUB_TYPE)(pDev2->m_s16DeviceSub)) + " " + pDev2->m_s16ChannelID;
                VoiceService.mVoiceCenter.fnShowSystemMesg("建立通道双向连接：" + strDev1 + "|" + strDev2);
            }
        }

        /// <summary>
        /// Same guard and logging as My_DualLink, but only the pDev1 to pDev2 direction is linked.
        /// </summary>
        public void My_DualLinkSingle(DJKeygoeDef.DeviceID_t* pDev1, DJKeygoeDef.DeviceID_t* pDev2)
        {
            if ((pDev1->m_s8ModuleID > 0) && (pDev2->m_s8ModuleID > 0))
            {
                SolneTecDef.XMS_ctsLinkDevice(g_acsHandle, pDev1, pDev2, null);
            }
            if (VoiceService.VoiceLogType == VoiceLogType.LOG_TOOTIP)
            {
                string strDev1, strDev2;
                if (pDev1->m_s8ModuleID <= 0)
                    strDev1 = "第一个参数为空";
                else
                    strDev1 = System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDev1->m_s16DeviceMain)) + " " + pDev1->m_s16ChannelID;
                if (pDev2->m_s8ModuleID <= 0)
                    strDev2 = "第二个参数为空";
                else
                    strDev2 = System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDev2->m_s16DeviceMain)) + " " + pDev2->m_s16ChannelID;
                VoiceService.mVoiceCenter.fnShowSystemMesg("建立通道单向连接：" + strDev1 + "|" + strDev2);
            }
        }

        /// <summary>
        /// Undoes My_DualLink with two unlink calls, one in each direction, under the same rule
        /// that both module IDs must be positive.
        /// </summary>
        public void My_DualUnlink(DJKeygoeDef.DeviceID_t* pDev1, DJKeygoeDef.DeviceID_t* pDev2)
        {
            if ((pDev1->m_s8ModuleID > 0) && (pDev2->m_s8ModuleID > 0))
            {
                SolneTecDef.XMS_ctsUnlinkDevice(g_acsHandle, pDev1, pDev2, null);
                SolneTecDef.XMS_ctsUnlinkDevice(g_acsHandle, pDev2, pDev1, null);
            }
            if (VoiceService.VoiceLogType == VoiceLogType.LOG_TOOTIP)
            {
                string strDev1, strDev2;
                if (pDev1->m_s8ModuleID <= 0)
                    strDev1 = "第一个参数为空";
                else
                    strDev1 = System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDev1->m_s16DeviceMain)) + " " + pDev1->m_s16ChannelID;
                if (pDev2->m_s8ModuleID <= 0)
                    strDev2 = "第二个参数为空";
                else
                    strDev2 = System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDev2->m_s16DeviceMain)) + " " + pDev2->m_s16ChannelID;
                VoiceService.mVoiceCenter.fnShowSystemMesg("拆除通道双向连接：" + strDev1 + "|" + strDev2);
            }
        }

        /// <summary>
        /// Removes only the pDev1 to pDev2 direction, matching My_DualLinkSingle.
        /// </summary>
        public void My_DualUnlinkSingle(DJKeygoeDef.DeviceID_t* pDev1, DJKeygoeDef.DeviceID_t* pDev2)
        {
            if ((pDev1->m_s8ModuleID > 0) && (pDev2->m_s8ModuleID > 0))
            {
                SolneTecDef.XMS_ctsUnlinkDevice(g_acsHandle, pDev1, pDev2, null);
            }
            if (VoiceService.VoiceLogType == VoiceLogType.LOG_TOOTIP)
            {
                string strDev1, strDev2;
                if (pDev1->m_s8ModuleID <= 0)
                    strDev1 = "第一个参数为空";
                else
                    strDev1 = System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDev1->m_s16DeviceMain)) + " " + pDev1->m_s16ChannelID;
                if (pDev2->m_s8ModuleID <= 0)
                    strDev2 = "第二个参数为空";
                else
                    strDev2 = System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDev2->m_s16DeviceMain)) + " " + pDev2->m_s16ChannelID;
                VoiceService.mVoiceCenter.fnShowSystemMesg("拆除通道单向连接：" + strDev1 + "|" + strDev2);
            }
        }
        #endregion

        /// <summary>
        /// Entry point for a device's hardware event. A log line is written only when the event
        /// type differs from the one stored in EventTypeOld; for example, events A, A, B log A and
        /// then B. EventTypeOld is updated even when IsLegalPhone is false.
        /// </summary>
        public void ChannelWork(DJGlobals.TRUNK_STRUCT* pOneTrunk, DJKeygoeDef.Acs_Evt_t* pAcsEvt)
        {
            if (pOneTrunk->EventTypeOld != (DJKeygoeDef.XMS_EVT_TYPE)pAcsEvt->m_s32EventType)
            {
                pOneTrunk->EventTypeOld = (DJKeygoeDef.XMS_EVT_TYPE)pAcsEvt->m_s32EventType;
                if (pOneTrunk->IsLegalPhone)
                    VoiceService.mVoiceCenter.fnShowSystemMesg("通道 (" + System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pOneTrunk->deviceID.m_s16DeviceMain)) + " " + pOneTrunk->deviceID.m_s16ChannelID + ") 硬件事件为：(" + pAcsEvt->m_s32EventType.ToString() + ")" + pOneTrunk->EventTypeOld.ToString());
            }

            // Sub type 2 is the same value that GetHookState handles as a seat channel and
            // GetChType reports as 2; every other sub type goes to TrunkWork.
            if (pOneTrunk->deviceID.m_s16DeviceSub == 2)
            {
                UserWork(pOneTrunk, pAcsEvt);
                return;
            }
            TrunkWork(pOneTrunk, pAcsEvt);
        }
        /// <summary>
        /// Raised by fnStartEvent on the thread that calls it, unlike VoiceCardInitEnd, which is
        /// marshalled to the form's thread.
        /// </summary>
        public event VoiceCardStateChangedEventHander VoiceCardStateChanged;
        /// <summary>
        /// Turns a trunk back into its channel number by a linear search of DeviceList that
        /// compares module ID, main type and channel ID but not sub type. If no entry matches, Ch
        /// keeps whatever value the new args object starts with. Nothing is built when there are no
        /// subscribers.
        /// </summary>
        void fnStartEvent(DJGlobals.TRUNK_STRUCT* pOneTrunk, int state)
        {
            if (VoiceCardStateChanged != null)
            {
                VoiceCardStateChangeEventArgs eve = new VoiceCardStateChangeEventArgs();
                foreach (KeyValuePair<int, DJKeygoeDef.DeviceID_t> pp in DeviceList)
                {
                    if (pp.Value.m_s8ModuleID == pOneTrunk->deviceID.m_s8ModuleID
                        && pp.Value.m_s16DeviceMain == pOneTrunk->deviceID.m_s16DeviceMain
                        && pp.Value.m_s16ChannelID == pOneTrunk->deviceID.m_s16ChannelID)
                    {
                        eve.Ch = pp.Key;
                        break;
                    }
                }
                eve.StateValue = state;
                VoiceCardStateChanged(this, eve);
            }
        }
        /// <summary>
        /// Loads tone detection settings into one device. Two set-type-3 calls load frequency
        /// coefficients into slots 0 and 1. Five set-type-4 calls then each define one tone pattern
        /// (IDs 48 to 52), with the frequency mask and timings taken from g_Param_Analog. All times
        /// are divided by 15 in integer arithmetic.
        /// </summary>
        private void SetGTD_ToneParam(DJKeygoeDef.DeviceID_t* pDevice)
        {
            ushort u16SetType;
            ushort u16ParamSize;
            DJKeygoeDef.CmdParamData_GtdFreq_t u8Param;

            //set freq
            u16SetType = 3;
            u16ParamSize = (ushort)sizeof(DJKeygoeDef.CmdParamData_GtdFreq_t);
            u8Param.m_u16Freq_Index = 0;
            u8Param.m_u16Freq_Coef = g_Param_Analog.m_u16Freq0;
            SolneTecDef.XMS_ctsSetParam(g_acsHandle, pDevice, u16SetType, u16ParamSize, &u8Param);

            u8Param.m_u16Freq_Index = 1;
            u8Param.m_u16Freq_Coef = g_Param_Analog.m_u16Freq1;
            SolneTecDef.XMS_ctsSetParam(g_acsHandle, pDevice, u16SetType, u16ParamSize, &u8Param);

            //set proto

            //dial tone
            u16SetType = 4;
            u16ParamSize = (ushort)sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t);
            DJKeygoeDef.CmdParamData_GtdProtoType_t gtdProtoType;
            // Zeroing the struct before each pattern makes sure that fields left unset, such as
            // the max and off times here, are 0 and not carried over from the pattern before.
            memset(&gtdProtoType, 0, sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t));
            gtdProtoType.m_u16GtdID = 48;
            gtdProtoType.m_u16Freq_Mask = g_Param_Analog.m_u16DialTone_FreqIndexMask;

            gtdProtoType.m_u16Envelope_Mode = 0;

            gtdProtoType.m_u16Repeat_Count = 1;

            // The dial tone pattern sets only a minimum on time. For example, an on time of 300
            // gives 300 / 15 = 20.
            gtdProtoType.m_u16Min_On_Time1 = (ushort)(g_Param_Analog.m_u16DialTone_On_Time / (15));
            SolneTecDef.XMS_ctsSetParam(g_acsHandle, pDevice, u16SetType, u16ParamSize, &gtdProtoType);

            //ringback tone
            u16SetType = 4;
            u16ParamSize = (ushort)sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t);
            memset(&gtdProtoType, 0, sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t));
            gtdProtoType.m_u16GtdID = 49;
            gtdProtoType.m_u16Freq_Mask = g_Param_Analog.m_u16RingBackTone_FreqIndexMask;
            // The ring-back and busy patterns use envelope mode 1 with min/max windows around both
            // on and off times.
            gtdProtoType.m_u16Envelope_Mode = 1;

            gtdProtoType.m_u16Repeat_Count = 1;

            // The window is the time ± deviation percent, then divided by 15. For example, on time
            // 350 with deviation 10 gives min 350*90/100 = 315 → 21 and max 350*110/100 = 385 →
            // 25. The arithmetic runs in int and is only cast to ushort at the end.
            gtdProtoType.m_u16Min_On_Time1 = (ushort)((g_Param_Analog.m_u16RingBackTone_On_Time * (100 - g_Param_Analog.m_u16RingBackTone_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Max_On_Time1 = (ushort)((g_Param_Analog.m_u16RingBackTone_On_Time * (100 + g_Param_Analog.m_u16RingBackTone_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Min_Off_Time1 = (ushort)((g_Param_Analog.m_u16RingBackTone_Off_Time * (100 - g_Param_Analog.m_u16RingBackTone_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Max_Off_Time1 = (ushort)((g_Param_Analog.m_u16RingBackTone_Off_Time * (100 + g_Param_Analog.m_u16RingBackTone_TimeDeviation) / 100) / (15));
            SolneTecDef.XMS_ctsSetParam(g_acsHandle, pDevice, u16SetType, u16ParamSize, &gtdProtoType);

            //busy tone 0
            u16SetType = 4;
            u16ParamSize = (ushort)sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t);
            memset(&gtdProtoType, 0, sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t));
            gtdProtoType.m_u16GtdID = 50;
            gtdProtoType.m_u16Freq_Mask = g_Param_Analog.m_u16BusyTone0_FreqIndexMask;
            gtdProtoType.m_u16Envelope_Mode = 1;

            gtdProtoType.m_u16Repeat_Count = 1;

            gtdProtoType.m_u16Min_On_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone0_On_Time * (100 - g_Param_Analog.m_u16BusyTone0_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Max_On_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone0_On_Time * (100 + g_Param_Analog.m_u16BusyTone0_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Min_Off_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone0_Off_Time * (100 - g_Param_Analog.m_u16BusyTone0_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Max_Off_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone0_Off_Time * (100 + g_Param_Analog.m_u16BusyTone0_TimeDeviation) / 100) / (15));
            SolneTecDef.XMS_ctsSetParam(g_acsHandle, pDevice, u16SetType, u16ParamSize, &gtdProtoType);

            //busy tone 1
            u16SetType = 4;
            u16ParamSize = (ushort)sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t);
            memset(&gtdProtoType, 0, sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t));
            gtdProtoType.m_u16GtdID = 51;
            gtdProtoType.m_u16Freq_Mask = g_Param_Analog.m_u16BusyTone1_FreqIndexMask;
            gtdProtoType.m_u16Envelope_Mode = 1;

            gtdProtoType.m_u16Repeat_Count = 1;

            gtdProtoType.m_u16Min_On_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone1_On_Time * (100 - g_Param_Analog.m_u16BusyTone1_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Max_On_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone1_On_Time * (100 + g_Param_Analog.m_u16BusyTone1_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Min_Off_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone1_Off_Time * (100 - g_Param_Analog.m_u16BusyTone1_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Max_Off_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone1_Off_Time * (100 + g_Param_Analog.m_u16BusyTone1_TimeDeviation) / 100) / (15));
            SolneTecDef.XMS_ctsSetParam(g_acsHandle, pDevice, u16SetType, u16ParamSize, &gtdProtoType);

            //busy tone 2
            u16SetType = 4;
            u16ParamSize = (ushort)sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t);
            memset(&gtdProtoType, 0, sizeof(DJKeygoeDef.CmdParamData_GtdProtoType_t));
            gtdProtoType.m_u16GtdID = 52;
            gtdProtoType.m_u16Freq_Mask = g_Param_Analog.m_u16BusyTone2_FreqIndexMask;
            gtdProtoType.m_u16Envelope_Mode = 1;

            gtdProtoType.m_u16Repeat_Count = 1;

            gtdProtoType.m_u16Min_On_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone2_On_Time * (100 - g_Param_Analog.m_u16BusyTone2_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Max_On_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone2_On_Time * (100 + g_Param_Analog.m_u16BusyTone2_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Min_Off_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone2_Off_Time * (100 - g_Param_Analog.m_u16BusyTone2_TimeDeviation) / 100) / (15));
            gtdProtoType.m_u16Max_Off_Time1 = (ushort)((g_Param_Analog.m_u16BusyTone2_Off_Time * (100 + g_Param_Analog.m_u16BusyTone2_TimeDeviation) / 100) / (15));
            SolneTecDef.XMS_ctsSetParam(g_acsHandle, pDevice, u16SetType, u16ParamSize, &gtdProtoType);
        }

        #region 播放事件处理
        /// <summary>
        /// Returns true only when the event type equals 458753; the trunk argument is not read.
        /// </summary>
        public bool CheckPlayGTGEnd(DJGlobals.TRUNK_STRUCT* pOneTrunk, DJKeygoeDef.Acs_Evt_t* pAcsEvt)
        {
            if (pAcsEvt->m_s32EventType == 458753)
            {
                return true;
            }
            return false;
        }
        #endregion 播放事件处理

        /// <summary>
        /// Builds a managed string from the bytes up to the first zero byte.
        /// </summary>
        public string fnGetStringFromPChar(sbyte* p)
        {
            return new string(p);
        }

        /// <summary>
        /// An empty caller ID sends IO type 0 with length 0 and an all-zero buffer. Otherwise the
        /// ID is copied into a zero-terminated sbyte array, turned into a raw frame by
        /// ConvertCallerIDToRawFsk, and sent as IO type 5, the type that My_GetFskCode reads back.
        /// </summary>
        public void PlayFSKCallerID(DJKeygoeDef.DeviceID_t* pDev, string strCallerID)
        {
            ushort u16IoLen, u16IoType;
            byte[] fskBuf = new byte[128];
            u16IoType = 0;
            if (strCallerID.Length == 0)
            {
                u16IoLen = 0;
            }
            else
            {
                u16IoType = 5;
                // The extra element holds the terminator that strcpy writes; each char is cast to
                // sbyte, so only its low 8 bits survive.
                sbyte[] callerID = new sbyte[strCallerID.Length + 1];
                fixed (sbyte* pCallerID = &callerID[0])
                {
                    strcpy(pCallerID, strCallerID);
                    fixed (byte* pFsk = &fskBuf[0])
                    {
                        u16IoLen = ConvertCallerIDToRawFsk(pCallerID, pFsk, 128);
                    }
                }
            }
            fixed (byte* pFsk = &fskBuf[0])
            {
                SolneTecDef.XMS_ctsSendIOData(g_acsHandle, pDev, u16IoType, u16IoLen, pFsk);
            }
        }

        /// <summary>
        /// Frame layout: a fixed byte 4, a length byte (8 + ID length), the local time as MMDDhhmm,
        /// the ID bytes, and a checksum. For ID "123" on 3 May at 14:05 the bytes are 4, 11,
        /// "05031405", "123", checksum, and the return value is 2 + 8 + 3 + 1 = 14.
        /// </summary>
        public ushort ConvertCallerIDToRawFsk(sbyte* IDStr, byte* RawFSKStr, int FSKStrBufLen)
        {
            DateTime now = DateTime.Now;
            int pos, msgLen;
            string strTime = string.Format("{0:D2}{1:D2}{2:D2}{3:D2}", now.Month, now.Day, now.Hour, now.Minute);
            pos = 0;
            msgLen = strTime.Length + strlen(IDStr);
            RawFSKStr[pos++] = 4;
            RawFSKStr[pos++] = (byte)msgLen;
            byte checkSum;
            for (int i = 0; i < strTime.Length; i++)
            {
                RawFSKStr[pos++] = (byte)strTime[i];
                // The copy loops stop once pos reaches FSKStrBufLen - 1, which always leaves one
                // byte for the checksum.
                if (pos >= FSKStrBufLen - 1)
                    break;
            }
            for (int i = 0; i < strlen(IDStr); i++)
            {
                RawFSKStr[pos++] = (byte)IDStr[i];
                if (pos >= FSKStrBufLen - 1)
                    break;
            }
            checkSum = 0;
            for (int i = 0; i < pos; i++)
            {
                checkSum += RawFSKStr[i];
            }
            // The checksum is the two's complement of the byte sum, so all frame bytes including
            // it add up to 0 modulo 256. For example, a sum of 0x37 gives 0xC9.
            checkSum = (byte)(0 - checkSum);
            RawFSKStr[pos++] = checkSum;
            return (ushort)pos;
        }

        /// <summary>
        /// Gives back a voice device taken by SearchOneFreeVoice. Only when the module's lFlag is 1
        /// is the device reset, its entry marked free with UsedDevID cleared, lVocFreeNum
        /// incremented, and 0 returned; otherwise nothing changes and the result is -1. The log
        /// line is written in both cases.
        /// </summary>
        public int FreeOneFreeVoice(DJKeygoeDef.DeviceID_t* pFreeVocDeviceID)
        {
            int result = -1;
            DJGlobals.TYPE_XMS_DSP_DEVICE_RES_DEMO dspRes = globals.AllDeviceRes[pFreeVocDeviceID->m_s8ModuleID];
            if (dspRes.lFlag == 1)
            {
                SolneTecDef.XMS_ctsResetDevice(g_acsHandle, pFreeVocDeviceID, null);
                dspRes.pVoice[pFreeVocDeviceID->m_s16ChannelID].State = DJGlobals.VOICE_STATE.VOC_FREE;
                dspRes.pVoice[pFreeVocDeviceID->m_s16ChannelID].UsedDevID.m_s8ModuleID = 0;
                dspRes.lVocFreeNum++;
                result = 0;
            }
            VoiceService.mVoiceCenter.fnShowSystemMesg("释放语音设备：(" + pFreeVocDeviceID->m_s8ModuleID + " " + pFreeVocDeviceID->m_s16ChannelID + ")");
            return result;
        }

        /// <summary>
        /// First-fit search: claims the lowest free voice entry of the module by marking it used
        /// and decrementing lVocFreeNum. Returns its index, or -1 when none is free or lVocNum is
        /// 0. The claim lasts until FreeOneFreeVoice.
        /// </summary>
        public int SearchOneFreeVoice(int iDSPModID)
        {
            int index = -1;
            for (int i = 0; i < globals.AllDeviceRes[iDSPModID].lVocNum; i++)
            {
                DJGlobals.TYPE_XMS_DSP_DEVICE_RES_DEMO dspRes = globals.AllDeviceRes[iDSPModID];
                // Pinning the array element lets the state change through the pointer land
                // directly in the table entry.
                fixed (DJGlobals.VOICE_STRUCT* pVoice = &dspRes.pVoice[i])
                {
                    if (pVoice->State == DJGlobals.VOICE_STATE.VOC_FREE)
                    {
                        pVoice->State = DJGlobals.VOICE_STATE.VOC_USED;
                        dspRes.lVocFreeNum--;
                        index = i;
                    }
                }
                if (index != -1)
                    break;
            }
            VoiceService.mVoiceCenter.fnShowSystemMesg("查找空闲语音设备：(" + iDSPModID + " " + index + ")");
            return index;
        }

        /// <summary>
        /// Same first-fit claim as SearchOneFreeVoice for conference entries, without logging.
        /// InitConfChannel marks an entry free again.
        /// </summary>
        public int SearchOneFreeConf(int iDSPModID)
        {
            int index = -1;
            DJGlobals.TYPE_XMS_DSP_DEVICE_RES_DEMO dspRes = globals.AllDeviceRes[iDSPModID];
            for (int i = 0; i < globals.AllDeviceRes[iDSPModID].lConfNum; i++)
            {
                fixed (DJGlobals.CONF_STRUCT* pConf = &dspRes.pConf[i])
                {
                    if (pConf->State == DJGlobals.CONF_STATE.CONF_FREE)
                    {
                        pConf->State = DJGlobals.CONF_STATE.CONF_USED;
                        dspRes.lConfFreeNum--;
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// An empty string sends IO type 0 with length 0. Otherwise IO type 1, the type
        /// My_GetDtmfCode reads, carries at most the first 16 characters, each cast to a byte; a
        /// 19-digit string sends only its first 16. Returns the native result unchanged.
        /// </summary>
        public int PlayDTMF(DJKeygoeDef.DeviceID_t* pVocDevID, string DtmfStr)
        {
            int len = 0;
            ushort u16IoType = 0;
            ushort u16IoLen = 0;
            byte[] dtmfBuf = new byte[16];
            if (DtmfStr == "")
            {
                u16IoLen = 0;
            }
            else
            {
                u16IoType = 1;
                len = DtmfStr.Length;
                if (len > 16)
                    len = 16;
                u16IoLen = (ushort)len;
                for (int i = 0; i < len; i++)
                {
                    dtmfBuf[i] = (byte)DtmfStr[i];
                }
            }
            int ret;
            fixed (byte* pDtmf = dtmfBuf)
            {
                ret = SolneTecDef.XMS_ctsSendIOData(g_acsHandle, pVocDevID, u16IoType, u16IoLen, pDtmf);
            }
            return ret;
        }

        /// <summary>
        /// Reads the payload of an event with type 458754 as an Acs_IO_Data placed right after the
        /// Acs_Evt_t header, with the data right after that; pAcsEvt + 1 steps one header size.
        /// Only IO type 1 with data yields a digit, and only the first byte is returned; any other
        /// case gives '\0'.
        /// </summary>
        public char My_GetDtmfCode(DJKeygoeDef.Acs_Evt_t* pAcsEvt)
        {
            if (pAcsEvt->m_s32EventType == 458754)
            {
                DJKeygoeDef.Acs_IO_Data* pIOEvt = (DJKeygoeDef.Acs_IO_Data*)(pAcsEvt + 1);
                if (pIOEvt->m_u16IoType == 1 && pIOEvt->m_u16IoDataLen > 0)
                {
                    byte* p = (byte*)(pIOEvt + 1);
                    return (char)(*p);
                }
            }
            return '\0';
        }

        /// <summary>
        /// Same layout as My_GetDtmfCode, but for IO type 5. The returned pointer points into the
        /// event's own memory; nothing is copied, so it is only as valid as that event buffer.
        /// </summary>
        public byte* My_GetFskCode(DJKeygoeDef.Acs_Evt_t* pAcsEvt)
        {
            DJKeygoeDef.Acs_IO_Data* pIOEvt = null;
            byte* p = null;
            if (pAcsEvt->m_s32EventType == 458754)
            {
                pIOEvt = (DJKeygoeDef.Acs_IO_Data*)(pAcsEvt + 1);
                if (pIOEvt->m_u16IoType == 5 && pIOEvt->m_u16IoDataLen > 0)
                {
                    p = (byte*)(pIOEvt + 1);
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// Turns echo cancellation on or off for the voice entry at the device's module and
        /// channel, and does nothing when isExecEc already equals the request. The parameter block
        /// marks input control valid, uses reference type 1 with the device's own channel as
        /// reference, and fixed gain 1024. isExecEc is updated before the native call, whatever
        /// that call returns.
        /// </summary>
        public void Set_Huiyin_VoIP(DJKeygoeDef.DeviceID_t* pDevId, bool mEnable)
        {
            fixed (DJGlobals.VOICE_STRUCT* pVoice = &globals.AllDeviceRes[pDevId->m_s8ModuleID].pVoice[pDevId->m_s16ChannelID])
            {
                if (pVoice->isExecEc == mEnable)
                {
                    if (VoiceService.VoiceLogType == VoiceLogType.LOG_TOOTIP)
                        VoiceService.mVoiceCenter.fnShowSystemMesg("回音抑制：(" + System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDevId->m_s16DeviceMain)) + " " + pDevId->m_s16ChannelID + ") " + mEnable.ToString() + " 因已是当前状态，直接返回！");
                    return;
                }
                DJKeygoeDef.CmdParamData_Voice_t voiceParam = new DJKeygoeDef.CmdParamData_Voice_t();
                voiceParam.m_u8InputCtrlValid = System.Convert.ToByte(true);
                voiceParam.m_VocInputControl.m_u8EcEnable = System.Convert.ToByte(mEnable);
                voiceParam.m_VocInputControl.m_u8EcRefType = System.Convert.ToByte(1);
                voiceParam.m_VocInputControl.m_u16EcRefCh = (ushort)pDevId->m_s16ChannelID;
                voiceParam.m_VocInputControl.m_u16FixGain = 1024;
                ushort u16ParamType = 0;
                ushort u16ParamSize = (ushort)sizeof(DJKeygoeDef.CmdParamData_Voice_t);
                if (VoiceService.VoiceLogType == VoiceLogType.LOG_TOOTIP)
                    VoiceService.mVoiceCenter.fnShowSystemMesg("回音抑制：(" + System.Convert.ToString((DJKeygoeDef.XMS_DEVMAIN_TYPE)(pDevId->m_s16DeviceMain)) + " " + pDevId->m_s16ChannelID + ") " + mEnable.ToString());
                pVoice->isExecEc = mEnable;
                SolneTecDef.XMS_ctsSetParam(g_acsHandle, pDevId, u16ParamType, u16ParamSize, &voiceParam);
            }
        }

        /// <summary>
        /// Control type 0; unlike StopPlayFile, the native result is returned as-is.
        /// </summary>
        public int StopRecordFile(DJKeygoeDef.DeviceID_t* pVocDevID)
        {
            DJKeygoeDef.ControlRecord_t controlRecord = new DJKeygoeDef.ControlRecord_t();
            controlRecord.m_u32ControlType = 0;
            return SolneTecDef.XMS_ctsControlRecord(g_acsHandle, pVocDevID, &controlRecord, null);
        }

        /// <summary>
        /// Returns the payload of a 458754 event whose IO type is 4 or 7 and whose data length is
        /// nonzero; any other event gives null. Same header layout as My_GetDtmfCode.
        /// </summary>
        public sbyte* My_GetGtdCode(DJKeygoeDef.Acs_Evt_t* pAcsEvt)
        {
            DJKeygoeDef.Acs_IO_Data* pIOEvt = null;
            sbyte* p = null;
            if (pAcsEvt->m_s32EventType == 458754)
            {
                pIOEvt = (DJKeygoeDef.Acs_IO_Data*)(pAcsEvt + 1);
                if (pIOEvt->m_u16IoType == 4 || pIOEvt->m_u16IoType == 7)
                {
                    if (pIOEvt->m_u16IoDataLen > 0)
                    {
                        p = (sbyte*)(pIOEvt + 1);
                        return p;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Maps the join mode to input/output options: ADD 1/1, LISTEN 0/2, SPEAKONLY 1/0, KARAOK 2
        /// with output left 0 by the memset. Any other mode leaves both at 0. Returns the native
        /// result.
        /// </summary>
        public int My_JoinToConf(DJKeygoeDef.DeviceID_t* pConfDevID, DJKeygoeDef.DeviceID_t* pVocDevID, CONF_JOIN_TYPE iMode)
        {
            DJKeygoeDef.CmdParamData_Conf_t confParam = new DJKeygoeDef.CmdParamData_Conf_t();
            memset(&confParam, 0, sizeof(DJKeygoeDef.CmdParamData_Conf_t));
            switch (iMode)
            {
                case CONF_JOIN_TYPE.CONF_ADD:
                    confParam.m_u8InputOpt = 1;
                    confParam.m_u8OutputOpt = 1;
                    break;
                case CONF_JOIN_TYPE.CONF_LISTEN:
                    confParam.m_u8InputOpt = 0;
                    confParam.m_u8OutputOpt = 2;
                    break;
                case CONF_JOIN_TYPE.CONF_SPEAKONLY:
                    confParam.m_u8InputOpt = 1;
                    confParam.m_u8OutputOpt = 0;
                    break;
                case CONF_JOIN_TYPE.CONF_KARAOK:
                    confParam.m_u8InputOpt = 2;
                    break;
            }
            return SolneTecDef.XMS_ctsJoinToConf(g_acsHandle, pConfDevID, pVocDevID, &confParam, null);
        }

        /// <summary>
        /// Sets only the input option: 2 for KARAOK and 1 for every other mode, mirroring the input
        /// choice made when joining.
        /// </summary>
        public int My_LeaveFromConf(DJKeygoeDef.DeviceID_t* pConfDevID, DJKeygoeDef.DeviceID_t* pVocDevID, CONF_JOIN_TYPE iMode)
        {
            DJKeygoeDef.CmdParamData_Conf_t confParam = new DJKeygoeDef.CmdParamData_Conf_t();
            if (iMode != CONF_JOIN_TYPE.CONF_KARAOK)
                confParam.m_u8InputOpt = 1;
            else
                confParam.m_u8InputOpt = 2;
            return SolneTecDef.XMS_ctsLeaveFromConf(g_acsHandle, pConfDevID, pVocDevID, &confParam, null);
        }

        /// <summary>
        /// Rewrites the string in place. Each byte equal to 1, 2, 4, 7 or 8 is dropped together
        /// with the byte after it, unless that byte is the terminator. All other bytes are kept in
        /// order and the result is re-terminated. The kept bytes pass through an 80-byte scratch buffer.
        /// </summary>
        public void HandleMultiple(sbyte* IDStr)
        {
            sbyte* pSrc = IDStr;
            sbyte[] buf = new sbyte[80];
            int count = 0;
            int i = 0;
            // The index moves one byte for a kept byte, or two for a control byte with its
            // follower. For example, 'A',2,'B','C',0 becomes "AC".
            while (pSrc[i] != 0)
            {
                if (pSrc[i] == 1 || pSrc[i] == 2 || pSrc[i] == 4 || pSrc[i] == 7 || pSrc[i] == 8)
                {
                    // A control byte just before the terminator is dropped alone.
                    i += pSrc[i + 1] != 0 ? 2 : 1;
                }
                else
                {
                    buf[count] = pSrc[i];
                    count++;
                    i++;
                }
            }
            // The kept count never exceeds the bytes read, so writing back in place stays within
            // the original string.
            int j = 0;
            for (; j < count; j++)
            {
                IDStr[j] = buf[j];
            }
            IDStr[j] = 0;
        }

        /// <summary>
        /// Makes the entry eligible for SearchOneFreeConf again; lConfFreeNum is not changed here.
        /// </summary>
        public void InitConfChannel(DJGlobals.CONF_STRUCT* pOneConf)
        {
            pOneConf->State = DJGlobals.CONF_STATE.CONF_FREE;
            pOneConf->UsedDevID.m_s8ModuleID = 0;
        }

        /// <summary>
        /// Resets per-call flags: DTMF no longer stops playback, PlayProgress is 1 (the value
        /// CheckPlay forces on an idle line), and IsLegalPhone is set so ChannelWork logs events.
        /// </summary>
        private void InitProgress(DJGlobals.TRUNK_STRUCT* pOneTrunk)
        {
            pOneTrunk->StopPlayWithDtmf = false;
            pOneTrunk->PlayProgress = 1;
            pOneTrunk->IsLegalPhone = true;
        }

        /// <summary>
        /// Maps a native result of 1 to 0 and anything else to -1. PausePlayFile and
        /// RestartPlayFile instead return the raw native value, so callers must compare these
        /// results differently.
        /// </summary>
        public int StopPlayFile(DJKeygoeDef.DeviceID_t* pVocDevID)
        {
            DJKeygoeDef.ControlPlay_t controlPlay = new DJKeygoeDef.ControlPlay_t();
            controlPlay.m_u16ControlType = 0;
            if (SolneTecDef.XMS_ctsControlPlay(g_acsHandle, pVocDevID, &controlPlay, null) == 1)
                return 0;
            return -1;
        }

        /// <summary>
        /// Control type 1 of the same play control call; the native result is returned unchanged.
        /// </summary>
        public int PausePlayFile(DJKeygoeDef.DeviceID_t* pVocDevID)
        {
            DJKeygoeDef.ControlPlay_t controlPlay = new DJKeygoeDef.ControlPlay_t();
            controlPlay.m_u16ControlType = 1;
            return SolneTecDef.XMS_ctsControlPlay(g_acsHandle, pVocDevID, &controlPlay, null);
        }

        /// <summary>
        /// Control type 2 resumes through the same call; the native result is returned unchanged.
        /// </summary>
        public int RestartPlayFile(DJKeygoeDef.DeviceID_t* pVocDevID)
        {
            DJKeygoeDef.ControlPlay_t controlPlay = new DJKeygoeDef.ControlPlay_t();
            controlPlay.m_u16ControlType = 2;
            return SolneTecDef.XMS_ctsControlPlay(g_acsHandle, pVocDevID, &controlPlay, null);
        }

        /// <summary>
        /// Play type 2 when queued, otherwise 0. The tag becomes the task ID that CheckPlayEnd
        /// later compares with the trunk's u8PlayTag. The name is encoded as GB2312 and copied with
        /// a terminator but without a bound check, so the encoded name must fit m_s8PlayContent. A
        /// native result of 1 becomes 0; anything else becomes -1.
        /// </summary>
        public int PlayFile(DJKeygoeDef.DeviceID_t* pVocDevID, string FileName, byte u8PlayTag, bool bIsQueue)
        {
            DJKeygoeDef.PlayProperty_t playProperty = new DJKeygoeDef.PlayProperty_t();
            memset(&playProperty, 0, sizeof(DJKeygoeDef.PlayProperty_t));
            if (bIsQueue)
                playProperty.m_u16PlayType = 2;
            else
                playProperty.m_u16PlayType = 0;
            playProperty.m_u8TaskID = u8PlayTag;
            playProperty.m_u8DecodeType = 0;
            playProperty.m_u8SrcMode = 0;
            playProperty.m_u32MaxSize = 0;
            playProperty.m_u32MaxTime = 0;
            playProperty.m_u32StopMode = 0;
            strcpy(playProperty.m_s8PlayContent, Encoding.GetEncoding("gb2312").GetBytes(FileName));
            if (SolneTecDef.XMS_ctsPlay(g_acsHandle, pVocDevID, &playProperty, null) == 1)
                return 0;
            return -1;
        }

        /// <summary>
        /// Plays by index with play type 3 when queued, otherwise 1, and returns the native result
        /// unchanged, unlike PlayFile.
        /// </summary>
        public int PlayIndex(DJKeygoeDef.DeviceID_t* pVocDevID, ushort u16Index, byte u8PlayTag, bool bIsQueue)
        {
            DJKeygoeDef.PlayProperty_t playProperty = new DJKeygoeDef.PlayProperty_t();
            memset(&playProperty, 0, sizeof(DJKeygoeDef.PlayProperty_t));
            if (bIsQueue)
                playProperty.m_u16PlayType = 3;
            else
                playProperty.m_u16PlayType = 1;
            playProperty.m_u8TaskID = u8PlayTag;
            playProperty.m_u16PlayIndex = u16Index;
            return SolneTecDef.XMS_ctsPlay(g_acsHandle, pVocDevID, &playProperty, null);
        }

        /// <summary>
        /// True only for event type 327681 whose media data, read right after the header, carries
        /// the trunk's current u8PlayTag. A play started with any other tag does not count as this
        /// trunk's end.
        /// </summary>
        public bool CheckPlayEnd(DJGlobals.TRUNK_STRUCT* pOneTrunk, DJKeygoeDef.Acs_Evt_t* pAcsEvt)
        {
            DJKeygoeDef.Acs_MediaProc_Data* pMediaData = null;
            if (pAcsEvt->m_s32EventType == 327681)
            {
                pMediaData = (DJKeygoeDef.Acs_MediaProc_Data*)(pAcsEvt + 1);
                if (pMediaData->m_u8TaskID == pOneTrunk->u8PlayTag)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A device with module ID below 1 counts as unset and matches anything, so either side
        /// being unset returns true. Otherwise all four ID fields must be equal.
        /// </summary>
        public bool CheckDeviceEques(DJKeygoeDef.DeviceID_t* pDev1, DJKeygoeDef.DeviceID_t* pDev2)
        {
            if (pDev1->m_s8ModuleID < 1)
                return true;
            if (pDev2->m_s8ModuleID < 1)
                return true;
            return pDev1->m_s8ModuleID == pDev2->m_s8ModuleID
                && pDev1->m_s16DeviceMain == pDev2->m_s16DeviceMain
                && pDev1->m_s16DeviceSub == pDev2->m_s16DeviceSub
                && pDev1->m_s16ChannelID == pDev2->m_s16ChannelID;
        }

        /// <summary>
        /// Fills size bytes one at a time and returns the start pointer, like the C routine;
        /// PlayFile and My_JoinToConf use it to zero native structs.
        /// </summary>
        public void* memset(void* mem, byte value, int size)
        {
            byte* p = (byte*)mem;
            for (int i = 0; i < size; i++)
            {
                p[i] = value;
            }
            return mem;
        }

        /// <summary>
        /// Each UTF-16 char keeps only its low 8 bits. Length + 1 bytes are written, so the
        /// destination must have that much room.
        /// </summary>
        public void strcpy(sbyte* pDst, string strSrc)
        {
            for (int i = 0; i < strSrc.Length; i++)
            {
                pDst[i] = (sbyte)strSrc[i];
            }
            pDst[strSrc.Length] = 0;
        }

        /// <summary>
        /// Copies already encoded bytes, such as the GB2312 file name from PlayFile, and adds a
        /// zero terminator after them.
        /// </summary>
        public void strcpy(sbyte* pDst, byte[] strSrc)
        {
            for (int i = 0; i < strSrc.Length; i++)
            {
                pDst[i] = (sbyte)strSrc[i];
            }
            pDst[strSrc.Length] = 0;
        }

        /// <summary>
        /// Copies chars unchanged; the destination needs Length + 1 chars.
        /// </summary>
        public void strcpy(char* pDst, string strSrc)
        {
            for (int i = 0; i < strSrc.Length; i++)
            {
                pDst[i] = strSrc[i];
            }
            pDst[strSrc.Length] = '\0';
        }

        public void strcpy(char* pDst, char[] strSrc)
        {
            for (int i = 0; i < strSrc.Length; i++)
            {
                pDst[i] = strSrc[i];
            }
            pDst[strSrc.Length] = '\0';
        }

        public void sprintf(char* pDst, sbyte* pSrc)
        {
            int i = 0;
            for (; pSrc[i] != 0; i++)
            {
                pDst[i] = (char)pSrc[i];
            }
            pDst[i] = '\0';
        }

        /// <summary>
        /// Data flows from the second argument (Dest) into the first (Src) until Dest's zero byte;
        /// no terminator is written into Src.
        /// </summary>
        public void SBytesToSBytes(sbyte* Src, sbyte* Dest)
        {
            for (int i = 0; Dest[i] != 0; i++)
            {
                Src[i] = Dest[i];
            }
        }

        /// <summary>
        /// Counts bytes before the first zero; the string must be terminated.
        /// </summary>
        public int strlen(sbyte* psbyStr)
        {
            int i = 0;
            for (; psbyStr[i] != 0; i++)
            {
            }
            return i;
        }

        /// <summary>
        /// Counts chars before the first '\0'.
        /// </summary>
        public int strlen(char* psbyStr)
        {
            int i = 0;
            for (; psbyStr[i] != 0; i++)
            {
            }
            return i;
        }

        /// <summary>
        /// Returns without clearing anything while the handle is still the 9986u marker. Otherwise
        /// it closes the stream, swallows any exception (the handle then keeps its value), and
        /// always empties the maps. Emptying them lets SetMaxChAndInitEnd run again after reopening
        /// without duplicate-key errors from Dictionary.Add.
        /// </summary>
        public void CloseCard()
        {
            g_error = "CloseCard";
            if (g_acsHandle == 9986u)
                return;
            try
            {
                SolneTecDef.XMS_acsCloseStream(g_acsHandle, null);
                g_acsHandle = 9986u;
            }
            catch
            {
            }
            DeviceList.Clear();
            ConfList.Clear();
            playListArr.Clear();
        }

        /// <summary>
        /// Order: read the configuration, read the analog tone parameters, set mUseHuiYin, open the
        /// stream (which writes g_acsHandle), install the callback, then request the device list.
        /// Returns 0 only when all three native calls return 1. A failed open returns -1 without
        /// CloseCard; a later failure closes first. An exception yields -1 with g_error set by
        /// fnShowError.
        /// </summary>
        public int OpenCard()
        {
            g_error = "OpenCard";
            try
            {
                globals.ReadFromConfig();
                // g_Param_Analog is a field of a heap object, so its address can be passed only
                // inside fixed.
                fixed (DJGlobals.TYPE_ANALOG_GTD_PARAM* pParam = &g_Param_Analog)
                {
                    globals.Analog_Common_Cfg_ReadCfg(pParam);
                }
                form.mUseHuiYin = globals.iniConfigParam.cfg_HuiYin.Equals("1");
                fixed (DJKeygoeDef.ServerID_t* pServerID = &globals.iniConfigParam.cfg_ServerID)
                {
                    fixed (uint* pAcsHandle = &g_acsHandle)
                    {
                        if (SolneTecDef.XMS_acsOpenStream(pAcsHandle, pServerID, 13, 64, 64, globals.iniConfigParam.cfg_s32DebugOn, null) != 1)
                            return -1;
                        g_ESRFuncPtr = new SolneTecDef.EsrFunc(EvtHandler);
                        // && short-circuits, so the device list is not requested if installing the
                        // callback fails.
                        if (SolneTecDef.XMS_acsSetESR(g_acsHandle, g_ESRFuncPtr, 0, 1) == 1
                            && SolneTecDef.XMS_acsGetDeviceList(g_acsHandle, null) == 1)
                            return 0;
                        CloseCard();
                        return -1;
                    }
                }
            }
            catch (Exception ex)
            {
                g_error = VoiceService.fnShowError(-333, ex);
                return -1;
            }
        }

        public string GetLastErrMsg()
        {
            return g_error;
        }

        #region 开关机处理
        /// <summary>
        /// When the line state is 1 (the state GetChState reports as 0), PlayProgress is forced to
        /// 1 before it is returned. An unknown channel throws.
        /// </summary>
        public int CheckPlay(int ch)
        {
            g_error = "CheckPlay";
            DJGlobals.TRUNK_STRUCT* pOneTrunk = fnGetDev(DeviceList[ch]);
            if (pOneTrunk->iLineState == 1)
                pOneTrunk->PlayProgress = 1;
            return pOneTrunk->PlayProgress;
        }

        //向资源通道队列中写入文件名
        public int AddToFileList(int ch, string path)
        {
            // Returns -1 for a channel that SetMaxChAndInitEnd never registered; otherwise it
            // appends the path and returns 0.
            g_error = "AddToFileList";
            if (!playListArr.ContainsKey(ch))
                return -1;
            playListArr[ch].Add(path);
            return 0;
        }

        /// <summary>
        /// Empties the queue and then calls StopPlay; an unknown channel returns before anything is
        /// stopped.
        /// </summary>
        public void ClearFileList(int ch)
        {
            g_error = "ClearFileList";
            if (!playListArr.ContainsKey(ch))
                return;
            playListArr[ch].Clear();
            StopPlay(ch);
        }

        public int AutoDial(int mainCh, int userCh, string telNum)
        {
             g_error = "AutoDial";
            return 0;
        }

        public int CheckRecord(int ch)
        {
            g_error = "CheckRecord";
            // Returns the trunk's RecProgress as stored; an unknown channel throws.
            return fnGetDev(DeviceList[ch])->RecProgress;
        }

        public void SetRecMixer(int ch)
        {
            g_error = "SetRecMixer";
        }

        public void ClearRxDtmfBuf(int ch)
        {
            g_error = "ClearRxDtmfBuf";
            // Only the count is reset; the buffer bytes remain, but GetRxDtmfLen and Get1stDtmf
            // read through the count, so the buffer acts as empty.
            fnGetDev(DeviceList[ch])->DtmfCount = 0;
        }

        public void SetDtmfStopPlay(int ch, bool stop)
        {
            g_error = "SetDtmfStopPlay";
            // InitProgress sets this flag back to false.
            fnGetDev(DeviceList[ch])->StopPlayWithDtmf = stop;
        }

        public int GetRxDtmfLen(int ch)
        {
            g_error = "GetRxDtmfLen";
            return fnGetDev(DeviceList[ch])->DtmfCount;
        }

        /// <summary>
        /// Returns only the first buffered digit and drops the rest by zeroing the count. With
        /// "123" buffered it returns "1" and leaves the count at 0; with nothing buffered it
        /// returns "".
        /// </summary>
        public string Get1stDtmf(int ch)
        {
            g_error = "Get1stDtmf";
            DJGlobals.TRUNK_STRUCT* pTrunk = fnGetDev(DeviceList[ch]);
            if (pTrunk->DtmfCount > 0)
            {
                string str = string.Empty;
                str = pTrunk->DtmfBuf[0].ToString();
                pTrunk->DtmfCount = 0;
                return str;
            }
            return "";
        }

        public int GetChBusInfo(int ch)
        {
             g_error = "GetChBusInfo";
            return -1;
        }

        public void ClearChBusLink(int ch)
        {
             g_error = "ClearChBusLink";
        }

        public event VoiceCardInitEndHander VoiceCardInitEnd;

        /// <summary>
        /// Returns false for an unknown channel before any logging. Sub type 1 channels must appear
        /// as a whole "ch," entry in cfg_thunklog. Sub type 7 channels need cfg_UseISDN set to 1.
        /// Any channel must also be idle by both line state and trunk state.
        /// </summary>
        public bool ChCanCallOut(int ch)
        {
            // The check comes before g_error is set, so an unknown channel leaves g_error
            // unchanged.
            if (!DeviceList.ContainsKey(ch))
                return false;

            g_error = "ChCanCallOut";
            VoiceService.mVoiceCenter.fnShowSystemMesg("通道：" + ch + " 调用方法：" + g_error + " 可用模拟通道：" + globals.iniConfigParam.cfg_thunklog);

            DJGlobals.TRUNK_STRUCT* pTrunk = fnGetDev(DeviceList[ch]);
            // Membership test: spaces are removed and a comma is put in front. For example, "0,
            // 3,5," becomes ",0,3,5,", which contains ",3," for channel 3 but not ",13," for
            // channel 13. The last entry also needs a trailing comma to match.
            if (DeviceList[ch].m_s16DeviceSub == 1 &&
                !("," + globals.iniConfigParam.cfg_thunklog.Replace(" ", "")).Contains("," + ch + ","))
            {
                return false;
            }

            if (DeviceList[ch].m_s16DeviceSub == 7 && globals.iniConfigParam.cfg_UseISDN != 1)
            {
                return false;
            }

            // Line state 1 is the state GetChState reports as 0; both it and the trunk state must
            // show idle.
            if (pTrunk->iLineState != 1)
            {
                VoiceService.mVoiceCenter.fnShowSystemMesg("通道：" + ch + " iLineState不为空闲");
                return false;
            }

            if (pTrunk->State != DJGlobals.TRUNK_STATE.TRK_FREE)
            {
                VoiceService.mVoiceCenter.fnShowSystemMesg("通道：" + ch + " State不为空闲");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns -1 for an unknown channel, 1 when the channel counts as off hook for its kind,
        /// and 0 otherwise. Sub type 2 is tested before main type 18, so a device with both takes
        /// the seat branch.
        /// </summary>
        public int GetHookState(int ch)
        {
            g_error = "GetHookState";
            if (!DeviceList.ContainsKey(ch))
                return -1;

            DJGlobals.TRUNK_STRUCT* pTrunk = fnGetDev(DeviceList[ch]);
            if (pTrunk->deviceID.m_s16DeviceSub == 2)
            {
                if ((pTrunk->UserState == DJGlobals.USER_STATE.USER_CALLIN_OFFHOOK
                    || pTrunk->UserState == DJGlobals.USER_STATE.USER_WAIT_OFFHOOK
                    || pTrunk->UserState == DJGlobals.USER_STATE.USER_OFFHOOK
                    || pTrunk->UserState == DJGlobals.USER_STATE.USER_CALLOUT)
                    && pTrunk->iLineState != 1)    //普通座席只要摘机，即为摘机
                {
                    VoiceService.mVoiceCenter.fnShowSystemMesg("通道：" + ch + " GetHookState 普通坐席通道 返回 1");
                    return 1;
                }
            }
            else if (pTrunk->deviceID.m_s16DeviceMain == 18)
            {
                if (pTrunk->iLineState == 9 && pTrunk->VocDevID.m_s8ModuleID > 0)    //IP座席，通道已摘机，且关联了语音通道
                {
                    VoiceService.mVoiceCenter.fnShowSystemMesg("通道：" + ch + " GetHookState IP坐席通道 返回 1");
                    return 1;
                }
            }
            else
            {
                if (pTrunk->State == DJGlobals.TRUNK_STATE.TRK_PLAYDTMF
                    && pTrunk->iLineState != 1) //如果通道为模拟中继且在放送拨号音时摘机
                {
                    VoiceService.mVoiceCenter.fnShowSystemMesg("通道：" + ch + " GetHookState 其他 返回 1");
                    return 1;
                }
            }
            return 0;

        }

        /// <summary>
        /// Sub type 1 → 0, 2 → 2, 7 → 7. Sub type 0 gives 16 only with main type 18; everything
        /// else gives 333. An unknown channel throws, since DeviceList is indexed directly.
        /// </summary>
        public int GetChType(int ch)
        {
             g_error = "GetChType";
            switch (DeviceList[ch].m_s16DeviceSub)
            {
                case 1:
                    return 0;
                case 2:
                    return 2;
                case 7:
                    return 7;
                case 0:
                    if (DeviceList[ch].m_s16DeviceMain == 18)
                        return 16;
                    else
                        return 333;
                default:
                    return 333;
            }
        }

        /// <summary>
        /// An unknown channel returns 0, the same value as idle line state 1. Listed states are
        /// mapped, and any other state is returned negated; for example, 5 gives -5, and state 0
        /// also gives 0.
        /// </summary>
        public int GetChState(int ch)
        {
            if (!DeviceList.ContainsKey(ch))
                return 0;

            g_error = "GetChState";
            DJGlobals.TRUNK_STRUCT* pTrunk = fnGetDev(DeviceList[ch]);
            switch (pTrunk->iLineState)
            {
                case 1:
                    return 0;  //没有摘机
                case 6:
                    return 9; //摘机或已接通
                case 9:
                    return 3;  //通道已摘机，但没有关联语音
                case 10:
                    return 7;  //放音
                case 257:
                    return 1;
                case 8:
                case 7529:
                    return 2;
                case 514:
                    return 1;
                default:
                    return -pTrunk->iLineState;
            }
        }

        public string GetPendingReason(int ch)
        {
            g_error = "GetPendingReason";
            return "对方挂机";
        }
        public int GetSipPort(int ch)
        {
            g_error = "GetSipPort";
            // Returns the trunk's stored CallerPort; an unknown channel throws.
            return fnGetDev(DeviceList[ch])->CallerPort;
        }
        #endregion 开关机处理

        /// <summary>
        /// Clears and stops the channel's queue, then maps each digit and '.' to a file named by
        /// its Chinese numeral (other characters are used as they are) inside DJ_TTS under the
        /// application base directory. For example, "3.5" queues the files 叁, 点 and 伍. Characters
        /// without a file are skipped, and playback starts only if something was queued.
        /// </summary>
        public void PlayString(int ch, string voice)
        {
            g_error = "PlayString";
            string path = AppDomain.CurrentDomain.BaseDirectory + "DJ_TTS\\";
            ClearFileList(ch);
            for (int i = 0; i < voice.Length; i++)
            {
                string ss = voice.Substring(i, 1);
                switch (ss)
                {
                    case "0":
                        ss = "零";
                        break;
                    case "1":
                        ss = "壹";
                        break;
                    case "2":
                        ss = "贰";
                        break;
                    case "3":
                        ss = "叁";
                        break;
                    case "4":
                        ss = "肆";
                        break;
                    case "5":
                        ss = "伍";
                        break;
                    case "6":
                        ss = "陆";
                        break;
                    case "7":
                        ss = "柒";
                        break;
                    case "8":
                        ss = "捌";
                        break;
                    case "9":
                        ss = "玖";
                        break;
                    case ".":
                        ss = "点";
                        break;
                }
                if (System.IO.File.Exists(path + ss))
                    AddToFileList(ch, path + ss);
            }
            if (playListArr[ch].Count > 0)
                PlayFileList(ch);
        }

        /// <summary>
        /// Module index 0 is skipped, matching the rule elsewhere that a module ID below 1 is
        /// unset. Within each module, trunks other than sub type 4 and then VoIP devices get
        /// consecutive channel numbers, while conferences are numbered separately. For example,
        /// trunks with sub types 1, 4, 2 plus two VoIP devices give channels 0 to 3 and an event
        /// count of 4.
        /// </summary>
        public void SetMaxChAndInitEnd()
        {
            int chMax = -1;
            int confMax = -1;
            for (int i = 1; i < globals.AllDeviceRes.Length; i++)
            {
                for (int j = 0; j < globals.AllDeviceRes[i].lTrunkNum; j++)
                {
                    if (globals.AllDeviceRes[i].pTrunk[j].deviceID.m_s16DeviceSub != 4)
                    {
                        chMax++;
                        // DeviceID_t is a struct, so the dictionary holds its own copy of the ID.
                        // A second run without CloseCard throws on the duplicate key.
                        DeviceList.Add(chMax, globals.AllDeviceRes[i].pTrunk[j].deviceID);
                        playListArr.Add(chMax, new List<string>());
                    }
                }

                for (int j = 0; j < globals.AllDeviceRes[i].lVoipNum; j++)
                {
                    chMax++;
                    DeviceList.Add(chMax, globals.AllDeviceRes[i].pVoip[j].deviceID);
                    playListArr.Add(chMax, new List<string>());
                }

                for (int j = 0; j < globals.AllDeviceRes[i].lConfNum; j++)
                {
                    confMax++;
                    ConfList.Add(confMax, globals.AllDeviceRes[i].pConf[j].deviceID);
                }
            }
            StartEventInitEnd(++chMax);
        }

        private delegate void StartEventInitEndHander(int count);
        /// <summary>
        /// When called off the form's thread it re-enters itself through form.Invoke, which blocks
        /// until the UI thread has raised VoiceCardInitEnd with MaxCh set to count.
        /// </summary>
        private void StartEventInitEnd(int count)
        {
            if (form.InvokeRequired)
            {
                StartEventInitEndHander eventhander = new StartEventInitEndHander(StartEventInitEnd);
                form.Invoke(eventhander, new object[] { count });
            }
            else
            {
                if (VoiceCardInitEnd != null)
                {
                    VoiceCardInitEventArgs eve = new VoiceCardInitEventArgs();
                    eve.MaxCh = count;
                    VoiceCardInitEnd(this, eve);
                }
            }
        }
    }
}
