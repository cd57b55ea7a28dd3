/*
 * Plays text on a voice card channel by turning each character into a prerecorded clip slot and
 * handing the list of slots to the card's index-play call. LoadHZK must run first: it registers
 * slots 1..36 from char.snd for digits and letters and slots 37..1331 from hzk.snd for
 * table-mapped double-byte characters. It then sets slot 1332 as the pause clip and slot 1333 as
 * the fallback clip, and reads hzk.tab into tabBuf. PlayText encodes the string to bytes, maps
 * each character to a slot, and adds the pause slot between characters when delay is nonzero.
 * Failures give a false return and a message kept for GetErrorMsg.
 */
using System;
using System.IO;

namespace AppVoiceServer
{
    public class PlayTextHelper
    {
        #region 成员变量
        /// <summary>
        /// Each clip occupies SNDLEN units of its sound file, so clip k starts at k * SNDLEN. For
        /// example, letter 'a' in slot 11 is read from char.snd at offset 30000.
        /// </summary>
        const int SNDLEN = 3000;
        const int TAB_BUF_SIZE = 16000;
        /// <summary>
        /// MAX_INDEX is the last slot and holds the fallback clip; DELAY_INDEX, one below it, holds
        /// the pause clip.
        /// </summary>
        const int MAX_INDEX = 1333;
        const int DELAY_INDEX = 1332;

        const int CHAR_COUNT = 36;
        /// <summary>
        /// HZK_COUNT = 1295 matches the hzk.snd slots 37..1331, and CHAR_COUNT covers 10 digits and
        /// 26 letters.
        /// </summary>
        const int HZK_COUNT = 1295;
        private bool loadHzk = false;           //语音索引已加载标志
        /// <summary>
        /// Stores little-endian 16-bit clip numbers, two bytes per GB2312 code position. Its 16000
        /// bytes cover the highest offset PlayText can compute, which is 14853.
        /// </summary>
        private byte[] tabBuf = new byte[TAB_BUF_SIZE]; // 0区位码对应的值
        private int delay = 600; //TTS分段延时
        private string errorMsg = string.Empty;
        #endregion

        #region 公共接口

        /// <summary>
        /// 装载语音索引及区位码转换表。
        /// </summary>
        /// <returns></returns>
        public bool LoadHZK()
        {
            // Once loaded, repeat calls return true without reloading; UnLoadHZK clears the flag.
            if (loadHzk)
                return true;

            loadHzk = false;

            try
            {
                int i;
                //英文、数字的语音，从缓冲区首地址开始依次加载（1-36）
                for (i = 1; i <= CHAR_COUNT; i++)
                {
                    if (shpa3api.SsmApi.SsmLoadIndexData(i, "", 
                                                        7, 
                                                        "char.snd", (i - 1) * SNDLEN, SNDLEN) == -1)
                    {
                        GetErrorMessage();
                        return false;
                    }
                }

                int curIndex = 0;
                // Slot i reads clip i - 37 of hzk.snd, so slot 37 starts at offset 0 and slot 1331
                // at 1294 * 3000. On exit i is 1332, which the next two loads use as DELAY_INDEX
                // and, plus one, MAX_INDEX.
                for (i = CHAR_COUNT+1; i <= MAX_INDEX - 2; i++) //从37到1331加载文件hzk.snd，从0开始（0-1330）
                {
                    if (shpa3api.SsmApi.SsmLoadIndexData(i, "",
                                    7, 
                                    "hzk.snd", curIndex * SNDLEN, SNDLEN) == -1)
                    {
                        GetErrorMessage();
                        return false;
                    }
                    curIndex++;
                }

                //1332 参数为延时
                if (delay != 0)
                {
                    // The pause slot is registered only when delay is nonzero, matching PlayText,
                    // which inserts it only then.
                    shpa3api.SsmApi.SsmLoadIndexData(i, "",
                        7, 
                        "hzk.snd", 0, delay);
                }

                //1333 空文件 当没找到相应的中文或者英文语音文件是播放它
                shpa3api.SsmApi.SsmLoadIndexData(i + 1, "",
                        7, 
                        "hzk.snd", 0, SNDLEN);

                //加载区位码转换文件
                this.ClearTabBuffer();
                // The buffer is cleared first so that, when hzk.tab is shorter than 16000 bytes,
                // unread entries are zero and map to slot 37 instead of holding older data.
                if (!LoadTabFile())
                {
                    return false;
                }
                // loadHzk is set only after every step succeeded. An earlier failure leaves the
                // slots registered so far in place but keeps the flag false.
                loadHzk = true;
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 卸载语音索引。
        /// </summary>
        /// <returns></returns>
        public bool UnLoadHZK()
        {
            try
            {
                // Frees slots 0 through 1333. A failing slot only updates errorMsg and the loop
                // carries on, so true is returned even if some frees failed.
                for (int i = 0; i <= MAX_INDEX; i++)
                {
                    if (shpa3api.SsmApi.SsmFreeIndexData(i) == -1)
                    {
                        this.GetErrorMessage();
                    }
                }
                loadHzk = false;
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 在指定通道上播放文本。
        /// 播音字符串要求使用GB2312编码 调用端已经用GB2312编码作用字符串。
        /// </summary>
        /// <param name="chSel"></param>
        /// <param name="playStr">播放的字符串,GB2312编码, 长度不能超过255字符(否则只能播放255字符范围内的内容)</param>
        /// <returns></returns>
        public bool PlayText(int chSel, string playStr)
        {
            if (!loadHzk)
            {
                errorMsg = "语音索引未加载，请先调用LoadHZK()";
                return false;
            }

            if (string.IsNullOrEmpty(playStr))
            {
                return false;
            }

            // The limit applies to string characters before encoding, so a 255-character Chinese
            // string becomes up to 510 bytes.
            if (playStr.Length > 255)
            {
                errorMsg = "播放字符串长度超过255字符";
                return false;
            }

            try
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                //播音字符串要求使用GB2312编码 调用端已经用GB2312编码作用字符串。防乱码
                Byte[] b = System.Text.Encoding.Default.GetBytes(playStr);

                //一个中文字符占用两个字字节，查表使用
                int index = 0;
                while (index < b.Length)
                {
                    uint leIndex; //语音索引
                    //汉字
                    if (IsChineseChar(b[index]))
                    {
                        // A lead byte at the very end has no trail byte. Decoding stops, and
                        // whatever was built so far is still played.
                        if ((index + 1) >= b.Length)
                            break;

                        byte b0 = b[index];
                        byte b1 = b[index + 1];

                        // Symbols (lead bytes 0xA1..0xAF) and trail bytes below 0xA1 lie outside
                        // the table and play the fallback clip.
                        if (b0 < 0xB0 || b1 < 0xA1)
                        {
                            leIndex = MAX_INDEX;
                        }
                        else
                        {
                            // Computes the character's position counted from row 0xB0. For
                            // example, 0xB0 0xA1 gives 0 * 94 + 1 = 1, doubled to byte offset 2,
                            // so tabBuf[2] is the low byte and tabBuf[3] the high byte of the clip
                            // number.
                            uint wei = ((uint)b0 - 0xB0) * 94 + ((uint)b1 - 0xA0);
                            wei *= 2;
                            uint low = tabBuf[wei];
                            uint high = (uint)tabBuf[wei + 1];
                            uint value = (high << 8) | low;

                            // Table values are clip numbers within hzk.snd, and adding 37 turns
                            // them into slots, so value 0 plays slot 37.
                            leIndex = value + 37; //前面加入37个英文字符。
                        }
                        // Consumes the trail byte here; the shared increment below then moves past
                        // it.
                        ++index;
                    }
                    else //数字、字母等
                    {
                        char ch = (char)b[index];

                        if (ch >= '0' && ch <= '9') //数字，从1开始加载
                        {
                            // '0' maps to slot 1 and '9' to slot 10.
                            leIndex = (uint)(ch - '0' + 1);
                        }
                        else if ((ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z')) //把英文转换为小写字母
                        {
                            ch = char.ToLower(ch);
                            // Letters follow the digits: 'a' or 'A' gives 11, and 'z' gives 36.
                            leIndex = (uint)(ch - 'a' + 1 + 10);
                        }
                        else //空文件 当没找到相应的中文或者英文语音文件时（就用空文件播放）
                        {
                            // Spaces, punctuation and every other single byte not matched above
                            // play the fallback slot.
                            leIndex = MAX_INDEX; //未定义（空文件）
                        }
                    }
                    ++index;
                    // Slots past 1333, which only a table value above 1296 can produce, are
                    // dropped without a message.
                    if (leIndex <= MAX_INDEX)
                    {
                        // Each slot is followed by ",1332" when delay is nonzero, so "AB" with
                        // delay 600 builds "11,1332,12,1332".
                        if (builder.Length == 0)
                        {
                            builder.Append(leIndex.ToString());
                            if (delay != 0)
                            {
                                builder.Append(",");
                                builder.Append(DELAY_INDEX.ToString());
                            }
                        }
                        else
                        {
                            // Appending stops once the string reaches 2550 characters, so very
                            // long input is cut rather than rejected; the first entry is never
                            // limited.
                            if (builder.Length >= 255 * 10)
                            {
                                break;
                            }

                            builder.Append(",");
                            builder.Append(leIndex.ToString());
                            if (delay != 0)
                            {
                                builder.Append(",");
                                builder.Append(DELAY_INDEX.ToString());
                            }
                        }
                    }
                }
                // If every character was dropped, the empty string is still passed. The true
                // result only says the string was handed over, because the call's return value is
                // not used.
                shpa3api.SsmApi.SsmPlayIndexString(chSel, builder.ToString());
                return true;
            }
            catch (System.Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 设置TTS语音之间的延时（缺省为600毫秒）
        /// 此函数必须在LoadHzk之前调用才有效。
        /// </summary>
        /// <param name="delay">TTS语音之间的延时:毫秒 0-2500</param>
        /// <returns></returns>
        public void SetTTSDelay(int delay)
        {
            // Clamps the delay to 0..2500. A value of 0 removes the pause clip and stops PlayText
            // from inserting slot 1332.
            if (delay > 2500)
            {
                delay = 2500;
            }

            if (delay <= 0)
            {
                delay = 0;
            }
            //FreeTTS 只能加载一次从而影响语音播放，此处判断是否改变延时
            shpa3api.SsmApi.SsmFreeIndexData(DELAY_INDEX);
            // The new pause clip takes delay units from offset 100 of hzk.snd. If LoadHZK runs
            // later with nothing loaded yet, it reloads slot 1332 from offset 0 with the same
            // length.
            this.delay = delay;

            if (delay != 0)
            {
                shpa3api.SsmApi.SsmLoadIndexData(DELAY_INDEX, "",
                    7,
                    "hzk.snd", 100, delay);
            }
        }

        /// <summary>
        /// 取得错误具体描述。
        /// </summary>
        /// <returns></returns>
        public string GetErrorMsg()
        {
            return errorMsg;
        }
        #endregion

        #region 内部实现
        /// <summary>
        /// 清除tab表缓冲区。
        /// </summary>
        private void ClearTabBuffer()
        {
            Array.Clear(tabBuf, 0, tabBuf.Length);
        }

        /// <summary>
        /// 获取错误描述
        /// </summary>
        /// <returns></returns>
        private void GetErrorMessage()
        {
            // 返回字符的最大值
            System.Text.StringBuilder ss = new System.Text.StringBuilder(200);

            // 获得详细错误信息
            shpa3api.SsmApi.SsmGetLastErrMsg(ss);
            errorMsg = ss.ToString();
        }

        /// <summary>
        /// 将hzk.tab读入内存
        /// </summary>
        private bool LoadTabFile()
        {
            try
            {
                // hzk.tab is a relative path resolved against the process working directory,
                // unlike the INI files in DJGlobals, which use the base directory.
                if (!File.Exists("hzk.tab"))
                {
                    errorMsg = "hzk.tab文件不存在";
                    return false;
                }

                byte[] data = File.ReadAllBytes("hzk.tab");

                //主要提高文件加载效率，修改文件大小后这里的判断可以不用。
                int min = Math.Min(data.Length, TAB_BUF_SIZE);
                Array.Copy(data, 0, tabBuf, 0, min);
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// 判断是否汉字
        /// GB2312中双字节编码区 0xA1-0xFE
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        private bool IsChineseChar(byte ci)
        {
            // A lead byte in 0xA1..0xFE counts as double-byte; PlayText plays the fallback clip for
            // lead bytes 0xA1..0xAF, which the table does not cover.
            if (ci >= 0xA1 && ci <= 0xFE)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region 外部属性
        /// <summary>
        /// 取得HZK已加载标志。
        /// </summary>
        public bool IsLoaded
        {
            // True between a successful LoadHZK and the next UnLoadHZK.
            get
            {
                return loadHzk;
            }
        }

        public int Delay
        {
            get
            {
                // Returns the pause length as clamped by SetTTSDelay, which is 600 unless it has
                // been changed.
                return delay;
            }
        }

        #endregion
    }
}
