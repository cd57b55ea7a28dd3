/*
 * Holds the voice server's shared configuration and device bookkeeping types, and reads two INI
 * files from the application's base directory into them. ReadFromConfig fills the shared
 * iniConfigParam instance from DJ_Device.ini. It copies the server address, user name and password
 * into zero-terminated sbyte buffers through CharsToSBytes. Analog_Common_Cfg_ReadCfg fills a
 * caller-supplied TYPE_ANALOG_GTD_PARAM from DJ_Analog_Cfg.INI, checks each value against a fixed
 * range and stops at the first one outside it. The nested structs and enums describe per-DSP
 * voice, PCM, trunk, conference and VoIP resources, and AllDeviceRes holds 20 of those per-DSP
 * records.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DJKeygoeDef;

namespace AppVoiceServer
{
    public class DJGlobals
    {
        /// <summary>
        /// 字符数组转换为以0结尾的sbyte缓冲区
        /// </summary>
        public unsafe void CharsToSBytes(char[] chSrc, sbyte* byDst, int size)
        {
            // Copies at most size characters and stops early at an embedded '\0'. Each char is
            // cast to sbyte, which keeps only its low 8 bits, so characters above 0x7F do not keep
            // their value.
            int index = 0;
            for (; index < size && chSrc[index] != 0; index++)
            {
                byDst[index] = (sbyte)chSrc[index];
            }
            // The terminator lands at byDst[index], which is byDst[size] when no zero char was
            // met, so the destination must hold size + 1 bytes. For "9000" with size 4, bytes 0..3
            // get the digits and byte 4 gets 0.
            byDst[index] = 0;
        }

        /// <summary>
        /// 以0结尾的sbyte缓冲区转换为字符数组
        /// </summary>
        public unsafe void SBytesToChars(sbyte* bySrc, char[] chDst)
        {
            int index = 0;
            // Reads until the first zero byte with no length limit, so bySrc must be
            // zero-terminated. chDst must have room for every character plus the '\0' written
            // after them.
            for (; bySrc[index] != 0; index++)
            {
                chDst[index] = (char)bySrc[index];
            }
            chDst[index] = '\0';
        }

        /// <summary>
        /// 读取DJ_Device.ini配置
        /// </summary>
        public unsafe void ReadFromConfig()
        {
            // The path is built from the application base directory, not the working directory, so
            // the file must sit next to the executable.
            string iniPath = AppDomain.CurrentDomain.BaseDirectory + "DJ_Device.ini";
            if (!File.Exists(iniPath))
            {
                // A missing file throws before anything in iniConfigParam is touched, so earlier
                // values stay as they were.
                throw new Exception(iniPath + "文件不存在");
            }
            ClsIniFile iniFile = new ClsIniFile(iniPath);
            // One 256-character buffer is reused for every string key; each GetFileString call
            // refills it before it is read.
            StringBuilder buffer = new StringBuilder(256);

            iniFile.GetFileString("ConfigInfo", "IpAddr", "192.168.10.33", buffer, 256);
            string value = buffer.ToString();
            // fixed pins the server ID's sbyte buffer so CharsToSBytes can write through a
            // pointer, and the pointer is valid only inside this block. Passing value.Length puts
            // the terminator right after the last character.
            fixed (sbyte* pServerIp = iniConfigParam.cfg_ServerID.m_s8ServerIp)
            {
                CharsToSBytes(value.ToCharArray(), pServerIp, value.Length);
            }
            // A missing Port key yields 9000; the int result is cast to uint for the server ID.
            iniConfigParam.cfg_ServerID.m_u32ServerPort = (uint)iniFile.GetFileInt("ConfigInfo", "Port", 9000);

            iniFile.GetFileString("ConfigInfo", "UserName", "", buffer, 256);
            value = buffer.ToString();
            fixed (sbyte* pUserName = iniConfigParam.cfg_ServerID.m_s8UserName)
            {
                CharsToSBytes(value.ToCharArray(), pUserName, value.Length);
            }

            iniFile.GetFileString("ConfigInfo", "PassWord", "", buffer, 256);
            value = buffer.ToString();
            fixed (sbyte* pUserPwd = iniConfigParam.cfg_ServerID.m_s8UserPwd)
            {
                CharsToSBytes(value.ToCharArray(), pUserPwd, value.Length);
            }

            iniFile.GetFileString("ConfigInfo", "VocPath", "", buffer, 256);
            iniConfigParam.cfg_VocPath = buffer.ToString();
            iniConfigParam.cfg_iDispChnl = iniFile.GetFileInt("ConfigInfo", "DispChnl", 32);
            iniConfigParam.cfg_iVoiceRule = iniFile.GetFileInt("ConfigInfo", "VoiceRule", 1);
            iniConfigParam.cfg_iPartWork = iniFile.GetFileInt("ConfigInfo", "PartWork", 0);
            iniConfigParam.cfg_iPartWorkModuleID = iniFile.GetFileInt("ConfigInfo", "PartWorkModuleID", 0);
            iniConfigParam.cfg_s32DebugOn = iniFile.GetFileInt("ConfigInfo", "DebugOn", 0);

            iniFile.GetFileString("ConfigInfo", "模拟线路", "", buffer, 256);
            iniConfigParam.cfg_thunklog = buffer.ToString();

            iniFile.GetFileString("ConfigInfo", "UseISDN", "", buffer, 256);
            // An empty or non-numeric value gives 0, as a missing GetFileInt key falls back to its
            // default.
            int.TryParse(buffer.ToString(), out iniConfigParam.cfg_UseISDN);

            iniFile.GetFileString("ConfigInfo", "CallingTel", "", buffer, 256);
            iniConfigParam.cfg_CallingTel = buffer.ToString();
            // An empty CallingTel is replaced by "0000", so cfg_CallingTel is never empty once
            // this method completes.
            if (iniConfigParam.cfg_CallingTel.Length < 1)
            {
                iniConfigParam.cfg_CallingTel = "0000";
            }

            iniFile.GetFileString("ConfigInfo", "HuiYin", "", buffer, 256);
            iniConfigParam.cfg_HuiYin = buffer.ToString();

            iniConfigParam.cfg_iPreIDNum = iniFile.GetFileInt("ConfigInfo", "PreIDNum", 0);
            // When PreIDNum is 0 or negative, no PreE1Out keys are read and cfg_PreE1Out keeps its
            // previous value, which is null on a fresh IniConfigParam. With PreIDNum = 2, the keys
            // PreE1Out0 and PreE1Out1 fill slots 0 and 1.
            if (iniConfigParam.cfg_iPreIDNum > 0)
            {
                iniConfigParam.cfg_PreE1Out = new string[iniConfigParam.cfg_iPreIDNum];
                for (int i = 0; i < iniConfigParam.cfg_iPreIDNum; i++)
                {
                    iniFile.GetFileString("ConfigInfo", "PreE1Out" + i.ToString(), "", buffer, 256);
                    iniConfigParam.cfg_PreE1Out[i] = buffer.ToString();
                }
            }
        }

        /// <summary>
        /// 读取模拟线路参数 DJ_Analog_Cfg.INI，返回0表示成功，负数表示参数越界
        /// </summary>
        public unsafe long Analog_Common_Cfg_ReadCfg(TYPE_ANALOG_GTD_PARAM* pParam_Analog)
        {
            // Uses the same base-directory lookup and missing-file exception as ReadFromConfig.
            // Range failures are reported through the return value instead.
            string iniPath = AppDomain.CurrentDomain.BaseDirectory + "DJ_Analog_Cfg.INI";
            if (!File.Exists(iniPath))
            {
                throw new Exception(iniPath + "文件不存在");
            }
            ClsIniFile iniFile = new ClsIniFile(iniPath);

            // 频率
            int value = iniFile.GetFileInt("Freq", "Freq0", 450);
            // Each value is range-checked before the cast to ushort, and a failure returns at
            // once. Fields checked earlier already hold their new values, while later ones keep
            // whatever the caller's struct held. Every upper bound, up to 60000, fits in a ushort
            // (max 65535), so the casts never wrap.
            if (value < 300 || value > 3400) return -1;
            pParam_Analog->m_u16Freq0 = (ushort)value;

            value = iniFile.GetFileInt("Freq", "Freq1", 500);
            if (value < 300 || value > 3400) return -2;
            pParam_Analog->m_u16Freq1 = (ushort)value;

            // 拨号音
            value = iniFile.GetFileInt("DialTone", "FreqIndexMask", 3);
            if (value < 0 || value > 255) return -3;
            pParam_Analog->m_u16DialTone_FreqIndexMask = (ushort)value;

            value = iniFile.GetFileInt("DialTone", "On_Time", 1000);
            if (value < 100 || value > 5000) return -4;
            pParam_Analog->m_u16DialTone_On_Time = (ushort)value;

            // 回铃音
            value = iniFile.GetFileInt("RingBackTone", "FreqIndexMask", 3);
            if (value < 0 || value > 255) return -5;
            pParam_Analog->m_u16RingBackTone_FreqIndexMask = (ushort)value;

            value = iniFile.GetFileInt("RingBackTone", "On_Time", 1000);
            // This check returns -5 like the FreqIndexMask check above, so -5 alone does not tell
            // which of the two RingBackTone keys was out of range.
            if (value < 100 || value > 5000) return -5;
            pParam_Analog->m_u16RingBackTone_On_Time = (ushort)value;

            value = iniFile.GetFileInt("RingBackTone", "Off_Time", 4000);
            if (value < 100 || value > 5000) return -6;
            pParam_Analog->m_u16RingBackTone_Off_Time = (ushort)value;

            value = iniFile.GetFileInt("RingBackTone", "TimeDeviation", 10);
            if (value < 0 || value > 50) return -7;
            pParam_Analog->m_u16RingBackTone_TimeDeviation = (ushort)value;

            // 忙音0
            value = iniFile.GetFileInt("BusyTone0", "FreqIndexMask", 3);
            if (value < 0 || value > 255) return -8;
            pParam_Analog->m_u16BusyTone0_FreqIndexMask = (ushort)value;

            value = iniFile.GetFileInt("BusyTone0", "On_Time", 1000);
            if (value < 100 || value > 5000) return -9;
            pParam_Analog->m_u16BusyTone0_On_Time = (ushort)value;

            value = iniFile.GetFileInt("BusyTone0", "Off_Time", 4000);
            if (value < 100 || value > 5000) return -10;
            pParam_Analog->m_u16BusyTone0_Off_Time = (ushort)value;

            value = iniFile.GetFileInt("BusyTone0", "TimeDeviation", 10);
            if (value < 0 || value > 50) return -11;
            pParam_Analog->m_u16BusyTone0_TimeDeviation = (ushort)value;

            // 忙音1
            value = iniFile.GetFileInt("BusyTone1", "FreqIndexMask", 3);
            // All three busy-tone sections reuse the codes -8 to -11. Those codes tell the kind of
            // setting that failed but not which busy tone it belongs to.
            if (value < 0 || value > 255) return -8;
            pParam_Analog->m_u16BusyTone1_FreqIndexMask = (ushort)value;

            value = iniFile.GetFileInt("BusyTone1", "On_Time", 1000);
            if (value < 100 || value > 5000) return -9;
            pParam_Analog->m_u16BusyTone1_On_Time = (ushort)value;

            value = iniFile.GetFileInt("BusyTone1", "Off_Time", 4000);
            if (value < 100 || value > 5000) return -10;
            pParam_Analog->m_u16BusyTone1_Off_Time = (ushort)value;

            value = iniFile.GetFileInt("BusyTone1", "TimeDeviation", 10);
            if (value < 0 || value > 50) return -11;
            pParam_Analog->m_u16BusyTone1_TimeDeviation = (ushort)value;

            // 忙音2
            value = iniFile.GetFileInt("BusyTone2", "FreqIndexMask", 3);
            if (value < 0 || value > 255) return -8;
            pParam_Analog->m_u16BusyTone2_FreqIndexMask = (ushort)value;

            value = iniFile.GetFileInt("BusyTone2", "On_Time", 1000);
            if (value < 100 || value > 5000) return -9;
            pParam_Analog->m_u16BusyTone2_On_Time = (ushort)value;

            value = iniFile.GetFileInt("BusyTone2", "Off_Time", 4000);
            if (value < 100 || value > 5000) return -10;
            pParam_Analog->m_u16BusyTone2_Off_Time = (ushort)value;

            value = iniFile.GetFileInt("BusyTone2", "TimeDeviation", 10);
            if (value < 0 || value > 50) return -11;
            pParam_Analog->m_u16BusyTone2_TimeDeviation = (ushort)value;

            // 其它
            value = iniFile.GetFileInt("Other", "NoDialToneAfterOffHook", 5000);
            // The three Other settings also return -11, the same code as the busy-tone time
            // deviations.
            if (value < 1000 || value > 10000) return -11;
            pParam_Analog->m_u16NoDialToneAfterOffHook = (ushort)value;

            value = iniFile.GetFileInt("Other", "Ringback_NoAnswerTime", 40000);
            if (value < 10000 || value > 60000) return -11;
            pParam_Analog->m_u16Ringback_NoAnswerTime = (ushort)value;

            value = iniFile.GetFileInt("Other", "SendFSKCallerIDTime", 1500);
            if (value < 1000 || value > 5000) return -11;
            pParam_Analog->m_u16SendFSKCallerIDTime = (ushort)value;

            // 0 is reached only after all 23 fields of the struct have been written.
            return 0;
        }

        // * *** 全局变量*
        public TYPE_XMS_DSP_DEVICE_RES_DEMO[] AllDeviceRes = new TYPE_XMS_DSP_DEVICE_RES_DEMO[20];
        /// <summary>
        /// The single shared configuration instance that ReadFromConfig fills.
        /// </summary>
        public IniConfigParam iniConfigParam = new IniConfigParam();

        /// <summary>
        /// Holds DJ_Device.ini values. ReadFromConfig sets every field except cfg_IniName, which
        /// keeps its empty default, and it sets cfg_PreE1Out only when PreIDNum is positive.
        /// </summary>
        public class IniConfigParam
        {
            public string cfg_IniName = "";
            public ServerID_t cfg_ServerID;		//服务器配置信息
            public string cfg_VocPath;		//语音文件的存放路径
            public int cfg_iDispChnl;		//打印对应的通道号，如果是分机，就是分机的外线, < 0, 就不打印
            public int cfg_iVoiceRule;		//语音质量 1 质量 2 容量  3 低清晰度
            public int cfg_iPreIDNum;		//前缀主叫号码 匹配个数
            public String[] cfg_PreE1Out;		//前缀主叫号码
            public int cfg_iPartWork;		//是否进行分工作 1 进行分工作   0 不进行
            public int cfg_iPartWorkModuleID;	//是否进行分工作 1 当作为从卡的时候
            public int cfg_s32DebugOn;		//是否打印输出
            public string cfg_thunklog;		//模拟线路
            public int cfg_UseISDN;		//1: Use isdn 2: use pri 0: use ss7
            //用作fwp主叫代表
            public string cfg_CallingTel;
            public string cfg_HuiYin;
            public IniConfigParam()
            {
                cfg_ServerID = new ServerID_t();
            }

        }
        /// <summary>
        /// Conference resource lifecycle. Only the first member has an explicit value, so the rest
        /// count up from it as 1, 2 and 3.
        /// </summary>
        public enum CONF_STATE
        {
            CONF_WAITOPEN = 0,
            CONF_FREE,
            CONF_USED,
            CONF_WAIT_REMOVE,
        } ;

        /// <summary>
        /// One conference resource. UsedDevID records the device currently holding it, alongside
        /// its State.
        /// </summary>
        public struct CONF_STRUCT
        {
            public DeviceID_t deviceID;
            public int iSeqID;
            public DeviceID_t UsedDevID;	//正在使用的资源deviceID
            public CONF_STATE State;
        };
        public struct PCM_STRUCT
        {
            public DeviceID_t deviceID;
            public int iSeqID;
            public bool bOpenFlag; //打开标志
            public byte u8E1Type; //Pri 的类型
            public int s32AlarmVal; //告警值
        };
        public enum REMOVE_STATE
        {
            DSP_REMOVE_STATE_NONE = 0,
            DSP_REMOVE_STATE_START = 1,
            DSP_REMOVE_STATE_READY = 2
        }
        /// <summary>
        /// Trunk call states. TRUNK_STRUCT keeps both the current and the previous value of this
        /// and of USER_STATE.
        /// </summary>
        public enum TRUNK_STATE
        {
            TRK_FREE = 0,
            TRK_LINK_OK,
            TRK_WAIT_ANSWERCALL,
            TRK_PLAYDTMF,
            TRK_CALLOUT,
            TRK_WAITOPEN,
            TRK_SIM_ANALOG_OFFHOOK,
            TRK_SIM_ANALOG_OFFHOOK_MAX,
            TRK_SIM_ANALOG_HL,
            TRK_SIM_ANALOG_DIALING
        }

        /// <summary>
        /// unsafe is required because the struct embeds fixed-size buffers. Those buffers are
        /// stored inline, so copying a TRUNK_STRUCT copies their contents.
        /// </summary>
        public unsafe struct TRUNK_STRUCT
        {
            public DeviceID_t deviceID;
            public int iSeqID;
            public int iModSeqID;//模块通道号
            public int iLineState;//记录Netline的状态
            public DeviceID_t VocDevID;
            public byte u8PlayTag;  //0x00:表示EvtPlayEnd 1:表示EvtPlayIndex

            public DeviceID_t LinkDevID;// linked trunk
            public TRUNK_STATE State;
            public TRUNK_STATE StateOld;
            public USER_STATE UserState;
            public USER_STATE UserStateOld;
            public int iUserSeqID;
            public XMS_EVT_TYPE EventTypeOld;	// * *用来监视io交换*
            // * *收号相关*
            public int DtmfCount;
            public fixed char DtmfBuf[32]; //或者XMS_MAX_DTMF_NUM.
            public bool StopPlayWithDtmf;
            public int PlayProgress;	// * *当前播放进度*
            public bool IsLegalPhone; //用作判断是否是本机线路

            // * *录音相关*
            public int RecProgress;	// * *当前录音进度*

            // * *纪录日志信息用*

            public DateTime date;
            public int CallerPort;
            public fixed char CallerAddress[20];
            /// <summary>
            /// When CallerCode or CalleeCode is filled with CharsToSBytes, size must be at most 19
            /// so the terminator stays inside the 20 bytes.
            /// </summary>
            public fixed sbyte CallerCode[20];
            public fixed sbyte CalleeCode[20];

            public DeviceID_t ConfDevID;
        };


        //模拟用户线参数集
        public struct TYPE_ANALOG_GTD_PARAM
        {
            /// <summary>
            /// Filled through a pointer by Analog_Common_Cfg_ReadCfg, which accepts 300..3400 for
            /// both frequencies and 0..255 for every FreqIndexMask.
            /// </summary>
            public ushort m_u16Freq0;
            public ushort m_u16Freq1;

            public ushort m_u16DialTone_FreqIndexMask;
            public ushort m_u16DialTone_On_Time;

            public ushort m_u16RingBackTone_FreqIndexMask;
            public ushort m_u16RingBackTone_On_Time;
            public ushort m_u16RingBackTone_Off_Time;
            public ushort m_u16RingBackTone_TimeDeviation;

            public ushort m_u16BusyTone0_FreqIndexMask;
            public ushort m_u16BusyTone0_On_Time;
            public ushort m_u16BusyTone0_Off_Time;
            public ushort m_u16BusyTone0_TimeDeviation;

            public ushort m_u16BusyTone1_FreqIndexMask;
            public ushort m_u16BusyTone1_On_Time;
            public ushort m_u16BusyTone1_Off_Time;
            public ushort m_u16BusyTone1_TimeDeviation;

            public ushort m_u16BusyTone2_FreqIndexMask;
            public ushort m_u16BusyTone2_On_Time;
            public ushort m_u16BusyTone2_Off_Time;
            public ushort m_u16BusyTone2_TimeDeviation;

            /// <summary>
            /// The reader accepts 1000..10000, 10000..60000 and 1000..5000 for these three fields,
            /// in that order.
            /// </summary>
            public ushort m_u16NoDialToneAfterOffHook;
            public ushort m_u16Ringback_NoAnswerTime;
            public ushort m_u16SendFSKCallerIDTime;
        }

        public enum USER_STATE
        {
            USER_FREE = 0,
            USER_CALLOUT = 1,
            USER_WAITHANGUP = 2,
            USER_CALLIN_OFFHOOK = 3,
            USER_WAIT_OFFHOOK = 4,
            USER_OFFHOOK = 5,
            USER_CALLIN = 6,
            USER_RING = 7
        };

        public enum VOICE_STATE
        {
            VOC_WAITOPEN = 0,
            VOC_FREE,
            VOC_USED
        };

        public struct VOICE_STRUCT
        {
            public DeviceID_t deviceID;
            public int iSeqID;
            public DeviceID_t UsedDevID;
            public VOICE_STATE State;
            public bool isExecEc;
        };

        // 一个DSP设备所具有的资源
        public struct TYPE_XMS_DSP_DEVICE_RES_DEMO
        {
            /// <summary>
            /// Each count field sits next to the array it describes, and nothing in the struct ties
            /// the count to the array length. Code that fills a record must keep the two
            /// consistent.
            /// </summary>
            public long lFlag;
            //打开
            public DeviceID_t deviceID;
            public int iSeqID;
            public bool bOpenFlag;
            public bool bErrFlag;		// * *掉电或断卡标志*
            public REMOVE_STATE RemoveState;
            // 放音资源
            public long lVocNum; // 放音资源数量
            public long lVocOpened; // 打开的放音资源数
            public long lVocFreeNum;// 空闲的放音资源数
            public VOICE_STRUCT[] pVoice; // 放音资源结构
            // 音频通道
            public long lPcmNum; // 本卡上的PCM数量
            public long lPcmOpened; // 本卡上的已经打开的PCM数量
            public PCM_STRUCT[] pPcm; // 本卡上的PCM_STRUCT
            // 本模块上的 Trunk 通道
            public long lTrunkNum; // trunk 的数量
            public long lTrunkOpened; // trunk 的打开数量
            public TRUNK_STRUCT[] pTrunk; // trunk 结构
            // 会议通道
            public long lConfNum;	// 会议通道数量
            public long lConfOpened;	// 已经打开的会议通道数量
            public long lConfFreeNum;
            public CONF_STRUCT[] pConf; // 会议通道结构体
            // voip
            public long lVoipNum;
            public long lVoipOpend;
            /// <summary>
            /// VoIP channels reuse TRUNK_STRUCT, so they carry the same call-state fields as
            /// trunks.
            /// </summary>
            public TRUNK_STRUCT[] pVoip;
        };
        public enum CLEAR_CAUSE_VALUE
        {
            EnoughDigitALS = 0xF0,
            EnoughDigitCAS = 0xFF,
        };
        //*** 都在结构体里不需要释放
    }
}
