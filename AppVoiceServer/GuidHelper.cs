using System;
using System.Runtime.InteropServices;
namespace AppVoiceServer {
    /// <summary>
    /// Guid转换帮助
    /// </summary>
    public class GuidHelper {
        /// <summary>
        /// 返回包含的荷载数据 Obj 的一个新的 Guid 结构。
        /// </summary>
        public static Guid CGuid(object o) {
            // Null or empty input yields Guid.Empty; any other non-GUID text throws
            // FormatException.
            if(string.IsNullOrEmpty(Convert.ToString(o))) {
                return Guid.Empty;
            }
            return new Guid(Convert.ToString(o));
        }
    }
}
