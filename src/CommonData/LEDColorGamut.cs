/*
 * Holds a named colour gamut as a list of per-colour chromaticity and luminance entries, and can
 * deep-copy itself into another gamut object. ColorItem is the entry type, pairing an LED colour
 * type with its luminance and x, y coordinates.
 */
using Common.ImageQuality.Enum;
using System.Collections.Generic;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// LED色域数据
    /// </summary>
    public class LEDColorGamut
    {
        /// <summary>
        /// 色域名称：RGB,NTSC,SRGB
        /// </summary>
        public string ColorGamutName { set; get; }

        /// <summary>
        /// 颜色类型组合
        /// </summary>
        public List<ColorItem> ColorItemList { set; get; } = new List<ColorItem>();

        /// <summary>
        /// 复制
        /// </summary>
        public bool CopyTo(object obj)
        {
            // The argument is cast directly, so a non-null object of another type throws
            // InvalidCastException instead of returning false; only null gives false.
            LEDColorGamut ledColorGamut = (LEDColorGamut)obj;
            if (ledColorGamut == null)
            {
                return false;
            }

            ledColorGamut.ColorGamutName = this.ColorGamutName;

            // A new list and new items are built so the copy shares no list or entries with the
            // source, and later edits on either side stay separate.
            ledColorGamut.ColorItemList = new List<ColorItem>();

            for (int i = 0; i < ColorItemList.Count; i++)
            {
                ColorItem colorItemTem = new ColorItem()
                {
                    ColLedType = ColorItemList[i].ColLedType,
                    LedCx = ColorItemList[i].LedCx,
                    LedCy = ColorItemList[i].LedCy,
                    LedLum = ColorItemList[i].LedLum
                };

                ledColorGamut.ColorItemList.Add(colorItemTem);
            }

            return true;
        }
    }

    /// <summary>
    /// 颜色项
    /// </summary>
    public class ColorItem
    {
        /// <summary>
        /// 颜色类型
        /// </summary>
        public LEDColorType ColLedType { set; get; }

        /// <summary>
        /// LED亮度
        /// </summary>
        public double LedLum { set; get; }

        /// <summary>
        /// LEDX
        /// </summary>
        public double LedCx { set; get; }

        /// <summary>
        /// LEDy
        /// </summary>
        public double LedCy { set; get; }
    }

}
