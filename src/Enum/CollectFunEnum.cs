using System;
using System.ComponentModel;

namespace Common.ImageQuality.Enum
{
    /// <summary>
    /// 采集方式类型
    /// </summary>
    public enum CollectFunEnum
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("未知")]
        Unknown = 0,
        /// <summary>
        /// 自动
        /// </summary>
        [Description("自动")]
        Auto = 1,
        /// <summary>
        /// 手动
        /// </summary>
        [Description("手动")]
        Manual = 2,
        /// <summary>
        /// 自定义
        /// </summary>
        [Description("自定义")]
        Advance = 3
    }
}
