using System.Runtime.InteropServices;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// 色彩管理算法库ColorManager.dll的接口
    /// </summary>
    public class ColorManagerDLL
    {
        /// <summary>
        /// ICC矩阵系数生成，coef为9位矩阵系数（精度2^15），maxError为误差最大值
        /// </summary>
        [DllImport("ColorManager.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern void ICCMatrixCoef(short* coef, double* maxError, ColorGamutPARM target, ColorGamutPARM dut, OnePointLxy targetLxy, OnePointLxy dutLxy);

        /// <summary>
        /// ICC色域覆盖率
        /// </summary>
        [DllImport("ColorManager.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern void ICCGamutCoverge(double* dutCoveragePercent, double* targetPercent, ColorGamutPARM dut, ColorGamutPARM target);

        /// <summary>
        /// 色温转uv，返回归一化的亮度
        /// </summary>
        [DllImport("ColorManager.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern double GetXYFromTemperature(double colorTempture, double* u, double* v);

        /// <summary>
        /// xy转色温，返回色温
        /// </summary>
        [DllImport("ColorManager.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern double GetColorTemperatureFromXY(double x, double y, double* err);

        /// <summary>
        /// 通过色温计算RGB的相对亮度，返回err
        /// </summary>
        [DllImport("ColorManager.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern double GetRGBLumFromTemperature(double colorTempture, double redX, double redY, double greenX, double greenY, double blueX, double blueY, double whiteLum, double* redLum, double* greenLum, double* blueLum);

        /// <summary>
        /// RGB的亮度与色坐标求白点
        /// </summary>
        [DllImport("ColorManager.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern void RGBCxCyToWhiteCxCy(double redLum, double redX, double redY, double greenLum, double greenX, double greenY, double blueLum, double blueX, double blueY, double* lum, double* cx, double* cy);
    }
}
