/*
 * Wraps native colour-management routines behind static methods that take gamut records and return
 * tuples. Each method copies the primaries' x, y and luminance out of the gamut objects into
 * native parameter structures or plain doubles. It then pins one-element arrays or takes the
 * addresses of locals as output buffers, calls into ColorManagerDLL inside an unsafe block, and
 * copies the outputs into a tuple or point. GetRGBLumFromColorTempture depends on
 * RGBCxCyToWhiteCxCy to derive a white luminance from the primaries before its own native call. No
 * state is kept between calls.
 */
using Common.ImageQuality.Properties;
using System;

namespace Common.ImageQuality.CommonData
{
    public class ColorManagerCoefConvert
    {
        /// <summary>
        /// ICC矩阵系数生成
        /// </summary>
        /// <returns>返回Item1为9位矩阵系数，精度为2^15，Item2为误差最大值</returns>
        public static Tuple<short[], double> GetICCMatrixCoef(LEDColorGamutInfo LEDColorGamutInfo)
        {
            // Any missing piece returns null rather than a tuple. The individual red, green, blue
            // and white points are not checked, so a null point throws NullReferenceException
            // below.
            if (LEDColorGamutInfo==null
                ||LEDColorGamutInfo.LEDColorGamnut == null|| LEDColorGamutInfo.TargetColorGamnut == null)
            {
                return null;
            }
            
            ColorGamutPARM Color_RGB_DUT = new ColorGamutPARM()
         {
             Red_x = LEDColorGamutInfo.LEDColorGamnut.RedPoint.X,
             Red_y =LEDColorGamutInfo.LEDColorGamnut.RedPoint.Y,
             Green_x = LEDColorGamutInfo.LEDColorGamnut.GreenPoint.X,
             Green_y = LEDColorGamutInfo.LEDColorGamnut.GreenPoint.Y,
             Blue_x = LEDColorGamutInfo.LEDColorGamnut.BluePoint.X,
             Blue_y = LEDColorGamutInfo.LEDColorGamnut.BluePoint.Y
         };

            ColorGamutPARM Color_RGB_Target = new ColorGamutPARM() { Red_x = LEDColorGamutInfo.TargetColorGamnut.RedPoint.X, Red_y = LEDColorGamutInfo.TargetColorGamnut.RedPoint.Y, Green_x = LEDColorGamutInfo.TargetColorGamnut.GreenPoint.X, Green_y = LEDColorGamutInfo.TargetColorGamnut.GreenPoint.Y, Blue_x = LEDColorGamutInfo.TargetColorGamnut.BluePoint.X, Blue_y = LEDColorGamutInfo.TargetColorGamnut.BluePoint.Y };

            OnePointLxy DUTLxy = new OnePointLxy() { x = LEDColorGamutInfo.LEDColorGamnut.WhitePoint.X, y = LEDColorGamutInfo.LEDColorGamnut.WhitePoint.Y, L = LEDColorGamutInfo.LEDColorGamnut.WhitePoint.Lum};

            // The target white takes x and y from the target gamut but its luminance from the LED
            // white point, so both white points reach the native routine with the same luminance.
            OnePointLxy TargetLxy = new OnePointLxy() { x = LEDColorGamutInfo.TargetColorGamnut.WhitePoint.X, y = LEDColorGamutInfo.TargetColorGamnut.WhitePoint.Y, L = LEDColorGamutInfo.LEDColorGamnut.WhitePoint.Lum };

            // A 1×9 array gives nine contiguous shorts for the native routine to fill, and it
            // stays pinned below for the whole call.
            short[,] Coef = new short[1, 9];
            double maxerror = 0;
            unsafe
            {
                fixed (short* coefPointer = &Coef[0, 0])
                {
                    // Target parameters come before the DUT ones here, the reverse of the order
                    // used for gamut coverage. maxerror is a stack local, so its address needs no
                    // pinning.
                    ColorManagerDLL.ICCMatrixCoef(coefPointer, &maxerror, Color_RGB_Target, Color_RGB_DUT, TargetLxy, DUTLxy);
                }
            }

            short[] coefTem = new short[9];

            for (int i = 0; i < 9; i++)
            {
                coefTem[i] = Coef[0, i];
            }
            return new Tuple<short[], double>(coefTem, maxerror);
        }

        /// <summary>
        /// 获取ICC色域覆盖率
        /// </summary>
        /// <returns>色域覆盖率（DUT COVERAGE ＝ （DUT色域与Targer色域重叠部分） /  DUT色域，TargetGamut Coverage  =（DUT色域与Targer色域重叠部分） / Targer色域）</returns>
        public static Tuple<double, double> GetICCgamutCoverge(LEDColorGamutInfo LEDColorGamutInfo)
        {
            // No null checks are made here, so a null info object or gamut throws
            // NullReferenceException. The two locals receive the native outputs through their
            // addresses.
            double DUTCoveragePercent, TargetPercent;

            ColorGamutPARM Color_RGB_DUT = new ColorGamutPARM()
            {
                Red_x = LEDColorGamutInfo.LEDColorGamnut.RedPoint.X,
                Red_y = LEDColorGamutInfo.LEDColorGamnut.RedPoint.Y,
                Green_x = LEDColorGamutInfo.LEDColorGamnut.GreenPoint.X,
                Green_y = LEDColorGamutInfo.LEDColorGamnut.GreenPoint.Y,
                Blue_x = LEDColorGamutInfo.LEDColorGamnut.BluePoint.X,
                Blue_y = LEDColorGamutInfo.LEDColorGamnut.BluePoint.Y
            };

            ColorGamutPARM Color_RGB_Target = new ColorGamutPARM()
            {
                Red_x = LEDColorGamutInfo.TargetColorGamnut.RedPoint.X,
                Red_y = LEDColorGamutInfo.TargetColorGamnut.RedPoint.Y,
                Green_x = LEDColorGamutInfo.TargetColorGamnut.GreenPoint.X,
                Green_y = LEDColorGamutInfo.TargetColorGamnut.GreenPoint.Y,
                Blue_x = LEDColorGamutInfo.TargetColorGamnut.BluePoint.X,
                Blue_y = LEDColorGamutInfo.TargetColorGamnut.BluePoint.Y
            };

            unsafe
            {
                ColorManagerDLL.ICCGamutCoverge(&DUTCoveragePercent, &TargetPercent, Color_RGB_DUT, Color_RGB_Target);
            }
            return new Tuple<double, double>(DUTCoveragePercent, TargetPercent);
        }

        /// <summary>
        /// 色温转yuv
        /// </summary>
        /// <param name="colorTempture">色温6423.8K/10004.367K/11871.2047k</param>
        /// <returns>第一个数为Lum值归一化的值（transform to this LUM 100% for RGB），u值，v值</returns>
        public static Tuple<double, double, double> GetXYFromTemperature(double colorTempture)
        {
            // One-element arrays act as output slots: the native call fills u and v through the
            // pinned pointers and returns the luminance value directly.
            double[] u = new double[1];
            double[] v = new double[1];
            double retLum = 0;
            unsafe
            {
                fixed (double* uPointer = &u[0], vPointer = &v[0])
                {
                    retLum = ColorManagerDLL.GetXYFromTemperature(colorTempture, uPointer, vPointer);
                }
            }

            return new Tuple<double, double, double>(retLum, u[0], v[0]);
        }

        /// <summary>
        /// 计算色温
        /// </summary>
        /// <returns>第一个值为色温，第二个值为err，err小于0.02为算法通过，err大于0.02为算法失败</returns>
        public static Tuple<double, double> GetTemperatureFromXY(double x, double y)
        {
            double[] err = new double[1];
            double colortemp = 0;
            unsafe
            {
                fixed (double* errPointer = &err[0])
                {
                    // The temperature comes back as the return value and the error through the
                    // pinned pointer, which gives the tuple order temperature, then error.
                    colortemp = ColorManagerDLL.GetColorTemperatureFromXY(x, y, errPointer);
                }
            }

            return new Tuple<double, double>(colortemp, err[0]);
        }

        /// <summary>
        /// 通过色温计算RGB相对转换的相对亮度（原理计算出来的理论值），两点校正时能用到
        /// </summary>
        /// <returns>返回的第一个值为err，当该值小于0.002时，矩阵计算功能正常，返回结果有效；当该值大于0.002时，矩阵计算功能不正常，返回结果无效，返回2到4值为归一化亮度值</returns>
        public static Tuple<double, double, double, double> GetRGBLumFromColorTempture(double colorTempture, ColorGamut colorGamut)
        {
            if ((colorGamut == null || colorGamut.RedPoint == null || colorGamut.GreenPoint == null || colorGamut.BluePoint == null)
                || colorGamut.WhitePoint == null)
            {
                return null;
            }
            
            double err = 0;
            double[] RelativeRedLum = new double[1];
            double[] RelativeGreenLum = new double[1];
            double[] RelativeBlueLum = new double[1];

            //算WAD白
            OneColorPoint oneColorPoint = RGBCxCyToWhiteCxCy(colorGamut);
            // RGBCxCyToWhiteCxCy returns null only for cases already rejected above. Its luminance
            // is what the native call below receives as the white level.
            if (oneColorPoint == null)
                return null;

            unsafe
            {
                fixed (double* RedPointer = &RelativeRedLum[0], GreenPointer = &RelativeGreenLum[0], bluePointer = &RelativeBlueLum[0])
                {
                    // The arguments are the temperature, then the red, green and blue x, y pairs,
                    // then the derived white luminance; the primaries' own luminances reach the
                    // routine only through that white value. The three relative luminances come
                    // back through pinned one-element arrays, and err comes back as the return
                    // value.
                    err = ColorManagerDLL.GetRGBLumFromTemperature(colorTempture, colorGamut.RedPoint.X, colorGamut.RedPoint.Y, colorGamut.GreenPoint.X
                        , colorGamut.GreenPoint.Y, colorGamut.BluePoint.X, colorGamut.BluePoint.Y,oneColorPoint.Lum, RedPointer, GreenPointer, bluePointer);
                }
            }

            return new Tuple<double, double, double, double>(err, RelativeRedLum[0], RelativeGreenLum[0], RelativeBlueLum[0]);
        }

        /// <summary>
        /// 将RGB的CxCyL权重关系基于亮度系数求出WAD白
        /// </summary>
        public static OneColorPoint RGBCxCyToWhiteCxCy(ColorGamut colorGamut)
        {
            // A null gamut or primary returns null; the white point is not needed here.
            if (colorGamut == null || colorGamut.RedPoint == null || colorGamut.GreenPoint == null || colorGamut.BluePoint == null)
            {
                return null;
            }
            
            double[] cx = new double[1];
            double[] cy = new double[1];
            double[] lum = new double[1];
            unsafe
            {
                fixed (double* cxPointer = &cx[0], cyPointer = &cy[0], lumPointer = &lum[0])
                {
                    // Each primary is passed as luminance, x, y in red, green, blue order. The
                    // outputs arrive as luminance, cx, cy, which differs from the X, Y, Lum order
                    // of the returned point.
                    ColorManagerDLL.RGBCxCyToWhiteCxCy(colorGamut.RedPoint.Lum, colorGamut.RedPoint.X, colorGamut.RedPoint.Y
                        , colorGamut.GreenPoint.Lum, colorGamut.GreenPoint.X, colorGamut.GreenPoint.Y, colorGamut.BluePoint.Lum, colorGamut.BluePoint.X, colorGamut.BluePoint.Y
                        , lumPointer, cxPointer, cyPointer);
                }
            }
            return new OneColorPoint() { X = cx[0], Y = cy[0], Lum = lum[0] };
        }
    }
}
