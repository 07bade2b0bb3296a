/*
 * Collects a per-frame text trace of behavior tree decisions. Nodes append lines to frameRecord
 * only while enabled, BeginSample clears it at the start of a frame, and EndSample hands back the
 * text and clears it.
 */
using System.Text;

namespace BehaviorTree
{
    /// <summary>
    /// AI行为树调试器
    /// </summary>
    public static class BTDebugger
    {
        /// <summary>
        /// 是否启用调试功能
        /// </summary>
        public static bool enabled = false;
        /// <summary>
        /// 单帧节点运行记录
        /// </summary>
        public static StringBuilder frameRecord = new StringBuilder();
        /// <summary>
        /// 开始新一帧记录
        /// </summary>
        public static void BeginSample()
        {
            frameRecord.Length = 0;
        }
        /// <summary>
        /// 结束本帧记录，返回数据
        /// </summary>
        /// <returns></returns>
        public static string EndSample()
        {
            // When debugging is disabled, the buffer is left as it is and an empty string is
            // returned.
            if (enabled)
            {
                string result = frameRecord.ToString();
                frameRecord.Length = 0;
                return result;
            }
            return string.Empty;
        }
    }
}
