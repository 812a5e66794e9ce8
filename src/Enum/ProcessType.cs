using System.ComponentModel;

namespace Common.ImageQuality.Enum
{
    /// <summary>
    /// 流程类型
    /// </summary>
    public enum ProcessType : byte
    {
         /// <summary>
         /// 主流程
         /// </summary>
        [Description("主流程")]
        Master =0,
         /// <summary>
         /// 子流程
         /// </summary>
        [Description("子流程")]
        Slave
    }
}
