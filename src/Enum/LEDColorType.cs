/*
 * Byte-backed LED color codes. Unknown is 0 and has no Description, while Red through Balck take 1
 * to 5 with their names as Description text.
 */
using System;
using System.ComponentModel;

namespace Common.ImageQuality.Enum
{
    /// <summary>
    /// LED颜色类型
    /// </summary>
    public enum LEDColorType:byte
    {
        Unknown =0 ,
        [Description("Red")]
        Red = 1,
        [Description("Green")]
        Green = 2,
        [Description("Blue")]
        Blue = 3,
        [Description("White")]
        White = 4,
        [Description("Balck")]
        Balck = 5
    }
}
