/*
 * Keeps the brightness values recorded during an LED calibration pass and copies them between
 * instances: peak, raw maximum, the readings before and after correction, and an over-range flag.
 * CopyTo writes every field onto an existing object, and Clone creates a new object and fills it
 * through CopyTo. Any field added here must also be copied in CopyTo, or neither copy route will
 * carry it.
 */
using System;
using System.Collections.Generic;
using Nova.SampleFrameWork.Common;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// LED校正时，记录LED灰阶点亮值，进行结果的最有验证
    /// </summary>
    [Serializable]
    public class LEDBrightInfo : IDeepCopyReferenceType<LEDBrightInfo>
    {
        /// <summary>
        /// 峰值亮度(校正时的峰值亮度，不包括Gamma与色温), nit
        /// </summary>
        public double PeakBrightness { set; get; }

        /// <summary>
        /// 最大亮度（LED原始点亮的最大点亮亮度，不包括Gamma与色温）
        /// </summary>
        public double MaxBrightness { set; get; }

        /// <summary>
        /// 校正前，当前点亮灰阶亮度值（包括色温与Gamma）
        /// </summary>
        public double BeforeCorrectBrightness { set; get; }

        /// <summary>
        /// 校正后，当前亮度值（包括色温与Gamma）
        /// </summary>
        public double AfterCorrectBrightness { set; get; }

        /// <summary>
        /// 当前亮度为向上扩展后的亮度，没有达到LED原始的亮度, true:表示超出LED原始亮度
        /// </summary>
        public bool IsBrightnessOverDive { set; get; }

        /// <summary>
        /// 复制
        /// </summary>
        public bool CopyTo(LEDBrightInfo obj)
        {
            // A null target gets nothing written and false back, which is how callers tell a
            // failed copy.
            if (obj == null)
            {
                return false;
            }

            obj.PeakBrightness = this.PeakBrightness;
            obj.MaxBrightness = this.MaxBrightness;
            obj.BeforeCorrectBrightness = this.BeforeCorrectBrightness;
            obj.AfterCorrectBrightness = this.AfterCorrectBrightness;
            obj.IsBrightnessOverDive = this.IsBrightnessOverDive;

            return true;
        }

        public LEDBrightInfo Clone()
        {
            LEDBrightInfo newobj = new LEDBrightInfo();
            if (this.CopyTo(newobj) == false)
                return null;

            return newobj;
        }
    }
}
