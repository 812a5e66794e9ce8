/*
 * Bundles scalar settings and large fixed-capacity lookup tables into one struct meant to be
 * passed to unmanaged code. The MarshalAs ByValArray attributes make each array marshal inline
 * with its SizeConst element count. The struct has default sequential layout, so fields are laid
 * out in declaration order. A default instance holds null in every array field, so callers
 * allocate the arrays before the struct is marshalled.
 */
using Common.ImageQuality.CommonData;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Dynamic;
using System.Runtime.InteropServices;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// Reordering, adding or removing fields changes the marshalled layout, so any change here must
    /// be matched wherever that layout is read.
    /// </summary>
    public struct LED_parameters
    {
        public int ngrayLevel;

        /// <summary>
        /// 0 absent 1 present
        /// </summary>
        public int lowmidhigh;

        /// <summary>
        /// lowmidhigh为0的均匀性
        /// </summary>
        public int lowngrayuniformity_r;
        public int lowngrayuniformity_g;
        public int lowngrayuniformity_b;

        /// <summary>
        /// The five ints before this field occupy 20 bytes, so marshalling inserts 4 padding bytes
        /// to start this double at offset 24.
        /// </summary>
        public double visualrefreshrate;

        public double fieldfrequency;

        public int gammaMax;
        public int steplength;
 

        /// <summary>
        /// standerlutsize and standerlutwhitesize are plain ints, and the struct does not check
        /// them against the 1500 and 1021 capacities of the arrays below.
        /// </summary>
        public int standerlutsize;

        public int standerlutwhitesize;



        #region 数组

        /// <summary>
        /// 色温关闭DBV
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1500)]
        public int[] standerlut;

        /// <summary>
        /// 色温开启DBV
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1021)]
        public int[] standerlutwhite;

        /// <summary>
        /// 色温CalcLUT 
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public int[] coefcalired22bit;

        /// <summary>
        /// 色温CalcLUT 
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public int[] coefcaligreen22bit;

        /// <summary>
        /// 色温CalcLUT 
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public int[] coefcaliblue22bit;


        /// <summary>
        /// 色温CalcLUT 
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public int[] coefcalired;

        /// <summary>
        /// coefcaligreen and coefcaliblue share the 2048 capacity of coefcalired, as do the three
        /// 22bit tables above.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public int[] coefcaligreen;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public int[] coefcaliblue;

        /// <summary>
        /// 色温CalcLUT深度
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public int[] CaliLUTSubSecMagBits;

        /// <summary>
        /// 设定色温 lum_red_xy_lut 色域x , y值约4350个数据
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4500)]
        public double[] reddata;



        /// <summary>
        /// 设定色温 lum_green_xy_lut 色域x , y值约4350个数据
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4500)]
        public double[] greendata;



        /// <summary>
        /// 设定色温 lum_blue_xy_lut 色域x , y值约4350个数据
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4500)]
        public double[] bluedata;



        /// <summary>
        /// lum_red_lut C05_lum不同DBV红的亮度值
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1021)]
        public double[] redlumtarget;

        /// <summary>
        /// lum_green_lut
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1021)]
        public double[] greenlumtarget;

        /// <summary>
        /// 色温数据lum_blue_lut
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1021)]
        public double[] bluelumtarget;

        #endregion
    }
}
