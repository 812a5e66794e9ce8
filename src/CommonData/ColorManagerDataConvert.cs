/*
 * Converts calibration values between managed numbers and the byte layouts sent to the device, and
 * maps a data-layer gamut record onto ColorGamut. Coefficients become 16-bit two's-complement byte
 * pairs. Fractional values travel as two bytes holding the hundreds and units of the value times
 * 10000, not as true high and low bytes.
 */
using Common.ImageQuality.Enum;
using System;
using System.Linq;
using System.Text;

namespace Common.ImageQuality.CommonData
{
    public class ColorManagerDataConvert
    {
        /// <summary>
        /// 转化为二进制补码处理，获得大端小断的高八位和低八位
        /// </summary>
        public static byte[] ConvertComplementCode(int[] OriginalCode)
        {
            // The result is always 18 bytes: any input length other than 9 yields all zeros, and a
            // null array throws. The first byte of each coefficient fills positions 0 to 8 and the
            // second fills 9 to 17; on a little-endian machine, -2 gives 0xFE at i and 0xFF at
            // i+9.
            byte[] retBytes = new byte[18];
            if (OriginalCode.Length == 9)
            {
                byte[] data = null;
                for (int i = 0; i < OriginalCode.Length; i++)
                {
                    data = ConvertCoef(OriginalCode[i]);
                    retBytes[i] = data[0];
                    retBytes[i + 9] = data[1];
                }
            }
            return retBytes;
        }

        /// <summary>
        /// 系数转换为二进制补码，小端大端，高八位和低八位
        /// </summary>
        private static byte[] ConvertCoef(int code)
        {
            // The cast keeps only the low 16 bits, so 40000 becomes -25536; the byte order follows
            // BitConverter.IsLittleEndian.
            short Coef_N = (short)code;
            return BitConverter.GetBytes(Coef_N);
        }

        /// <summary>
        /// 将Double型数据转化为byte字节
        /// </summary>
        /// <param name="d">double型数</param>
        /// <returns>返回3*d精度的byte字节</returns>
        public static byte[] CovertDoubleToBtye(double d)
        {
            byte[] retBytes = new byte[2];

            // For example, 0.1234 becomes 1234, giving high 12 and low 34, and CovertToDouble
            // restores 0.1234. The high part fits a byte only up to 2.5599; beyond that the cast
            // wraps.
            int valueInt = (int)Math.Round(d * 10000, 0);

            byte high = (byte)(valueInt / 100);
            byte low = (byte)(valueInt % 100);
            retBytes[0] = low;
            retBytes[1] = high;
            return retBytes;
        }

        /// <summary>
        /// 传入高八位和低八位返回Double值
        /// </summary>
        public static double CovertToDouble(byte highData, byte lowData)
        {
            double doubleValue = highData * 100 + lowData;
            doubleValue = Math.Round(doubleValue / 10000, 4);
            return doubleValue;    
        }

        public static string CovertToDoubleStr(byte highData, byte lowData)
        {
            // The number is not multiplied by 100, so 0.1234 shows as 0.1234%, formatted with the
            // current culture.
            string doubleValue = (CovertToDouble(highData, lowData) ).ToString()+"%";
            return doubleValue;

        }

        public static ColorGamut ConvertGamutExtendToColorGamut(LEDColorGamut colorGamutExtend)
        {
            if (colorGamutExtend == null)
            {
                return null;
            }

            ColorGamut mColorGamut = new ColorGamut();

            if (colorGamutExtend.ColorItemList == null || colorGamutExtend.ColorItemList.Count <= 0)
            {
                return null;
            }

            foreach (var item in colorGamutExtend.ColorItemList)
            {
                // Any type other than Red, Green or Blue becomes the white point, and a repeated
                // type overwrites the earlier entry. A type absent from the list leaves that point
                // as a new ColorGamut holds it.
                if (item.ColLedType == LEDColorType.Red)
                {
                    mColorGamut.RedPoint = new OneColorPoint() { X=item.LedCx, Y=item.LedCy ,Lum=item.LedLum};
                }
                else if (item.ColLedType == LEDColorType.Green)
                {
                    mColorGamut.GreenPoint = new OneColorPoint() { X = item.LedCx, Y = item.LedCy, Lum = item.LedLum };
                }
                else if (item.ColLedType == LEDColorType.Blue)
                {
                    mColorGamut.BluePoint = new OneColorPoint() { X = item.LedCx, Y = item.LedCy, Lum = item.LedLum };
                }
                else
                {
                    mColorGamut.WhitePoint = new OneColorPoint() { X = item.LedCx, Y = item.LedCy, Lum = item.LedLum };
                }
            }
            mColorGamut.Name = colorGamutExtend.ColorGamutName;
            return mColorGamut;
        }
    }
}
