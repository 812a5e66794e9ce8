/*
 * Declares entry points into two native grey-level calibration libraries, called through platform
 * invoke with the cdecl convention. Every buffer is passed as a raw pointer, so callers need
 * unsafe code and must pin their arrays with fixed for the whole call. The native side reads
 * inputs and writes results through those same pointers and returns nothing. Sizes travel only as
 * explicit length or count arguments, so each buffer must be at least as large as the native
 * routine expects.
 */
using Common.ImageQuality.Properties;
using System.Runtime.InteropServices;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// LLC_Cali and LLC_ColTemCom come from one library and GenSkipGrayTable from another. A
    /// missing library shows up only on the first call, as DllNotFoundException, and a mismatched
    /// entry name as EntryPointNotFoundException. LLC_ColTemCom mixes pointers with a managed
    /// double[], which the marshaller pins only for the call itself. LLCConfig is passed by value,
    /// so its managed field layout must match the native structure.
    /// </summary>
    public class FineGrayDLL
    {

        /// <summary>
        /// LLC_Cali算法
        /// </summary>
        [DllImport(@"LLC0201.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern void LLC_Cali(int* nGray, int* LUT_INDEX, double* RedData, double* GreenData, double* BlueData, int dataLength, int* Coef_Cali_Red, int* Coef_Cali_Green, int* Coef_Cali_Blue,int* CaliLUTSubSecMagBits,int* Coef_Cali_Red22bit, int* Coef_Cali_Green22bit, int* Coef_Cali_Blue22bit,double* Red_Lum_Target,double* Green_Lum_Target,double* Blue_Lum_Target);

        /// <summary>
        /// LLC_ColTemCom算法，通过亮度、色温校准来输出对应的系数和BIT控制信息，该法应用的平差计算校正gamma和色温
        /// </summary>
        [DllImport(@"LLC0201.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe  static extern void LLC_ColTemCom(int* nGray, int* LUT_INDEX, double* RedData, double* GreenData, double* BlueData, int DataLength,
  int FullRange, int CustomCaliRange, int CaliRangeSet, int CustomColorCoordinate, double[] ColorCoordinateSet, int AllowedErrorTemperature,
  double CaliStep, double* WhiteData, int* Coef_Cali_Red, int* Coef_Cali_Green, int* Coef_Cali_Blue, int* Coef_Cali_Red22bit, int* Coef_Cali_Green22bit,
  int* Coef_Cali_Blue22bit, int* CaliLUTSubSecMagBits, double* Red_Lum_Target, double* Green_Lum_Target, double* Blue_Lum_Target, int* CaliLength, int Cali_Num);
        /// <summary>
        /// 计算7阶灰阶表
        /// </summary>
        /// <param name="ca410_red">输入条件,红光ca410测试的24个灰阶值X,Y,Lum</param>
        /// <param name="ca410_green">输入条件,绿光ca410测试的24个灰阶值X,Y,Lum</param>
        /// <param name="ca410_blue">输入条件,蓝光ca410测试的24个灰阶值X,Y,Lum</param>
        /// <param name="coef8bit_red">ConvertClass.TrancatSigned方法转化，生成系数：Red_2D6 = ConvertClass.TrancatSigned(ca410_red, 7f, Bit_Align.RigthAlign);  设置变换完成后，comCoefData.Red_2D6 = Red_2D6;</param>
        /// <param name="coef8bit_green">ConvertClass.TrancatSigned方法转化，生成系数：Green_2D6 = ConvertClass.TrancatSigned(ca410_green, 7f, Bit_Align.RigthAlign);</param>
        /// <param name="coef8bit_blue">ConvertClass.TrancatSigned方法转化，生成系数：Blue_2D6 = ConvertClass.TrancatSigned(ca410_blue, 7f, Bit_Align.RigthAlign);</param>
        /// <param name="config_list">当前配置（芯片、屏幕内部位宽、输入信号位宽、FRC、电压位数、抖动、Gamma等开关）</param>
        /// <param name="nGray">灰阶数量递增 0-255</param>
        [DllImport("LLC0202.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe void GenSkipGrayTable(double* ca410_red, 
            double *ca410_green,double* ca410_blue,int* coef8bit_red,
            int* coef8bit_green,int* coef8bit_blue,LLCConfig config_list,
            int* gamma18bit, int* nGray,double* rela_xyl_red,double* rela_xyl_green,
            double* rela_xyl_blue);
    }
}
