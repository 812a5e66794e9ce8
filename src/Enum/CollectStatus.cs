/*
 * Byte-backed run states from Runing (0) to Stoped (3), each carrying a Description label for
 * display.
 */
using System;
using System.ComponentModel;

namespace Common.ImageQuality.Enum
{
    public enum CollectStatus : byte
    {
        [Description("进行中")]
        Runing = 0,
        [Description("暂停")]
        Paused = 1,
        [Description("继续")]
        Continue = 2,
        [Description("停止")]
        Stoped = 3
    }
}
