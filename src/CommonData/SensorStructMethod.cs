/*
 * Declares a return-code enum and a set of plain structs whose field order and fixed sizes define
 * the memory layout used when they are passed to unmanaged code. Structs with MarshalAs ByValArray
 * fields hold managed arrays that must be allocated before marshalling. StatisticConfig and
 * TempPredictModelPara use fixed buffers that live inside the struct and need unsafe code to
 * access. All the structs use default sequential layout, so field order is layout order.
 */
using System.Runtime.InteropServices;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// The explicit int base keeps the code 4 bytes wide. m_OK is 0, m_Failed is -1, and the
    /// specific failures are positive values 1 to 4.
    /// </summary>
    public enum ReturnValue : int
    {
        m_OK = 0,

        m_Failed = -1,

        m_Failed_Size = 1,

        m_Failed_inputpara = 2,

        m_Failed_FileOpen = 3,

        m_Failed_memory = 4,

    }

    public struct RED_LUM_LOSS_ESTIMATE_INPUT
    {
        public float red_start_lum;

        public float red_start_temp;

        public float red_end_lum;

        public float red_end_temp;

        /// <summary>
        /// temp_data marshals as exactly 30 floats inline. The separate length field is not tied to
        /// this array by anything in the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
        public float[] temp_data;

        public int length;

        public float red_lum_loss;

        public float red_loss_filter_low_ratio;

        public float red_loss_filter_high_ratio;

        public float red_min_loss_set;

        public float red_max_loss_set;
    }

    public struct CURRENT_GAIN_LUM_INFO_INPUT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public float[] current_gain;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
        public float[] lum_value;

    }

    public struct CURRENT_INFO_OUTPUT
    {
        public float r_current_gain_value;

        public float r_lum_gain_value;


    }

    /// <summary>
    /// Nine ints, three per channel in red, green, blue order, with each channel having the same
    /// software para, blend and step fields.
    /// </summary>
    public struct CORRECT_INITIAL_PARA
    {
        public int red_correct_software_para;
        public int red_correct_blend;
        public int red_correct_step;
        /// <summary>
        ///绿
        /// </summary>
        public int green_correct_software_para;
        public int green_correct_blend;
        public int green_correct_step;
        public int blue_correct_software_para;
        public int blue_correct_blend;
        public int blue_correct_step;
    }
    /// <summary>
    /// 颜色转换矩阵参数
    /// </summary>
    public struct ColorGamutPARM
    {
        /// <summary>
        /// 红色x坐标值
        /// </summary>
        public double Red_x;
        /// <summary>
        /// 红色y坐标值
        /// </summary>
        public double Red_y;
        /// <summary>
        /// 绿色x坐标值
        /// </summary>
        public double Green_x;
        /// <summary>
        /// 绿色y坐标值
        /// </summary>
        public double Green_y;
        /// <summary>
        /// 蓝色X坐标值
        /// </summary>
        public double Blue_x;
        /// <summary>
        /// 蓝色Y坐标值
        /// </summary>
        public double Blue_y;
    }
    /// <summary>
    /// OnePointLxy puts L ahead of x and y, so its layout is not compatible with OnePoint.
    /// </summary>
    public struct OnePointLxy
    {
        public double L;
        public double x;
        public double y;

    }
    /// <summary>
    /// x坐标值，y坐标值
    /// </summary>
    public struct OnePoint
    {
        /// <summary>
        /// x坐标值
        /// </summary>
        public double x;
        /// <summary>
        /// y坐标值
        /// </summary>
        public double y;
    }

    /// <summary>
    /// Five ints (20 bytes) followed by 256 inline ints (1024 bytes) make a 1044-byte struct that
    /// copies as a whole with no array allocation.
    /// </summary>
    public unsafe struct StatisticConfig
    {
        public int led_width;

        public int led_height;

        public int scale_ratio;

        public int statistical_range_width_bit;

        public int statistical_range_height_bit;

        public fixed int dctc_lut_division[256];

    }


    /// <summary>
    /// The array fields make this struct not blittable. With every array at its SizeConst length it
    /// marshals to 376 bytes: 4 ints (16 bytes) plus 9 + 3×7 + 3×20 = 90 ints (360 bytes).
    /// </summary>
    public struct LLCConfig
    {
        public int bypass;

        public int mode;

        public int gamma_max;

        public int ngray_length;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public int[] sub_sec_mag_bits_lut;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] sub_sec_mag_bits_lut_r;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] sub_sec_mag_bits_lut_g;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public int[] sub_sec_mag_bits_lut_b;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public int[] start_step_lut_red;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public int[] start_step_lut_green;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public int[] start_step_lut_blue;
    }
    /// <summary>
    /// Ten floats followed by four ints make 56 bytes with no padding, since every field is 4
    /// bytes.
    /// </summary>
    public struct TempPridctInputConfig
    {
        public float temp_heat_balance_base;

        public float amb_temp_heat_balance_base;

        public float temp_heat_balance_r;

        public float temp_heat_balance_g;

        public float temp_heat_balance_b;

        public float temp_heat_balance_w;

        public float amb_temp_heat_balance_r;

        public float amb_temp_heat_balance_g;

        public float amb_temp_heat_balance_b;

        public float amb_temp_heat_balance_w;

        public int amb_temp_en;

        public int temp_change_rate_submode;

        public int temp_samp_mode;

        public int temp_data_len;
    }


    /// <summary>
    /// Four ints, the 4-int fixed buffer and two more ints make 40 bytes, all stored inline.
    /// </summary>
    public unsafe struct TempPredictModelPara
    {
        public int heat_balance_para_r;

        public int heat_balance_para_g;

        public int heat_balance_para_b;

        public int heat_balance_temp_base;

        public fixed int temp_change_rate[4];

        public int temp_change_rate_poit;

        public int temp_change_rate_bitbase;


    }

    public struct TempCompPara
    {
        public int temp_comp_coef_r;

        public int temp_comp_coef_g;

        public int temp_comp_coef_b;

        public int temp_comp_coef_bitbase;



    }


    /// <summary>
    /// Under sequential layout, the three doubles take bytes 0–23, the twelve ints take 24–71 and
    /// the next two doubles take 72–87. The last int takes 88–91, and the size rounds up to 96 to
    /// keep 8-byte alignment.
    /// </summary>
    public struct ThermalCompConfig
    {
        public double thermal_loss_ratio_r;

        public double thermal_loss_ratio_g;

        public double thermal_loss_ratio_b;

        /// <summary>
        /// 色温补偿基于亮度损失的系数
        /// </summary>
        public int lum_color_comp_coef_r;

        public int lum_color_comp_coef_g;

        public int lum_color_comp_coef_b;

        public int lum_loss_ratio;

        public int lum_loss_ratio_by_temp_r;

        public int lum_loss_ratio_by_temp_g;

        public int lum_loss_ratio_by_temp_b;

        public int amb_temp_comp_coef_r;

        public int amb_temp_comp_coef_g;

        public int amb_temp_comp_coef_b;

        public int amb_loss_ratio;

        public int delta_amb_temp;

        public double max_delta_amb_temp;

        public double delta_temp;

        public int delta_temp_para;

    }
    public struct TempCompInputConfig
    {
        public int data_len_r;

        public int data_len_g;

        public int data_len_b;

    }


}
