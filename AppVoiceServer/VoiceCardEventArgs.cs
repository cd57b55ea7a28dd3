/*
 * Carry the channel count from card initialization, and the channel number and new state value
 * from a channel state change.
 */
namespace AppVoiceServer {
    /// <summary>
    /// 卡初始化事件
    /// </summary>
    public class VoiceCardInitEventArgs {
        public int MaxCh {
            get {
                return maxCh;
            }
            set {
                maxCh = value;
            }
        }
        /// <summary>
        /// The value stays -1 until a channel count is set.
        /// </summary>
        int maxCh = -1;
    }
    /// <summary>
    /// 通道状态改变
    /// </summary>
    public class VoiceCardStateChangeEventArgs {
        public int StateValue {
            get {
                return state;
            }
            set {
                state = value;
            }
        }
        /// <summary>
        /// Both state and channel number start at -1 until they are assigned.
        /// </summary>
        int state = -1;
        public int Ch {
            get {
                return ch;
            }
            set {
                ch = value;
            }
        }
        int ch = -1;
    }
}
