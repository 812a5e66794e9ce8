using System;
using System.ComponentModel;

namespace Common.ImageQuality.Enum
{
    /// <summary>
    /// 采集状态
    /// </summary>
    public enum CollectStateEnum : byte
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("未知")]
        Unkonwn =0,
        /// <summary>
        /// 未开始
        /// </summary>
        [Description("未开始")]
        NoCollect = 1,
        /// <summary>
        /// 采集中
        /// </summary>
        [Description("采集中")]
        Collecting = 2,
        /// <summary>
        /// 采集完成
        /// </summary>
        [Description("采集完成")]
        Complete = 3,
        /// <summary>
        /// 采集异常
        /// </summary>
        [Description("采集异常")]
        Error = 4
    }
}
