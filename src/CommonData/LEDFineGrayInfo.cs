/*
 * Carries per-channel fine gray data for red, green and blue: byte coefficient tables, a
 * magnitudes table, measurement arrays, integer calibration coefficients and luminance target
 * curves. CopyTo copies every array into a target as a new array, and Clone builds a new instance
 * and fills it through CopyTo. Because CopyTo skips null or empty source arrays, what a target
 * ends up holding depends on what it held before the copy.
 */
using System;
using Nova.DMLayer.Object.Model;
using Nova.SampleFrameWork.Common;
using Newtonsoft.Json;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// LED精细灰阶数据
    /// </summary>
    [Serializable]
    public class LEDFineGrayInfo : IDeepCopyReferenceType<LEDFineGrayInfo>, IDeepCloneable<LEDFineGrayInfo>
    {
        /// <summary>
        /// Default sizes are 2048 entries per channel for the byte and integer coefficient tables,
        /// 9 for Magnitudes and 1021 for each luminance target, while the measurement arrays start
        /// null. Nothing enforces these sizes, and CopyTo sizes each copy from the source array's
        /// own length.
        /// </summary>
        [JsonProperty(PropertyName = "rGrayCoeffs")]
        public byte[] RGrayCoeffs { get; set; } = new byte[2048];

        [JsonProperty(PropertyName = "gGrayCoeffs")]
        public byte[] GGrayCoeffs { get; set; } = new byte[2048];

        [JsonProperty(PropertyName = "bGrayCoeffs")]
        public byte[] BGrayCoeffs { get; set; } = new byte[2048];

        [JsonProperty(PropertyName = "magnitudes")]
        public byte[] Magnitudes { get; set; } = new byte[9];

        [JsonProperty(PropertyName = "rMeasure")]
        public MeasureInfo[] RMeasure { get; set; }

        [JsonProperty(PropertyName = "gMeasure")]
        public MeasureInfo[] GMeasure { get; set; }

        [JsonProperty(PropertyName = "bMeasure")]
        public MeasureInfo[] BMeasure { get; set; }



        public int[] Coef_Cali_Red22bit { get; set; } = new int[2048];
        public int[] Coef_Cali_Green22bit { get; set; } = new int[2048];
        public int[] Coef_Cali_Blue22bit { get; set; } = new int[2048];

        public double[] Red_Lum_Target { get; set; } = new double[1021];
        public double[] Green_Lum_Target { get; set; } = new double[1021];
        public double[] Blue_Lum_Target { get; set; } = new double[1021];


        /// <summary>
        /// A source array that is null or has length 0 is skipped, so the target keeps whatever it
        /// had rather than receiving null or an empty array. For example, if this instance's
        /// RGrayCoeffs is null, a fresh target keeps its own 2048-entry zero array. In the same
        /// case, a target that already held other coefficients keeps those stale values.
        /// </summary>
        public bool CopyTo(LEDFineGrayInfo target)
        {
            if (target == null)
            {
                return false;
            }
           
            if (RGrayCoeffs != null && RGrayCoeffs.Length > 0)
            {
                target.RGrayCoeffs = new byte[RGrayCoeffs.Length];
                Array.Copy(RGrayCoeffs, target.RGrayCoeffs, RGrayCoeffs.Length);
            }
            if (GGrayCoeffs != null && GGrayCoeffs.Length > 0)
            {
                target.GGrayCoeffs = new byte[GGrayCoeffs.Length];
                Array.Copy(GGrayCoeffs, target.GGrayCoeffs, GGrayCoeffs.Length);
            }
            if (BGrayCoeffs != null && BGrayCoeffs.Length > 0)
            {
                target.BGrayCoeffs = new byte[BGrayCoeffs.Length];
                Array.Copy(BGrayCoeffs, target.BGrayCoeffs, BGrayCoeffs.Length);
            }
            if (Magnitudes != null && Magnitudes.Length > 0)
            {
                target.Magnitudes = new byte[Magnitudes.Length];
                Array.Copy(Magnitudes, target.Magnitudes, Magnitudes.Length);
            }

            // The target gets a new array in which each element is replaced by the result of that
            // element's Clone call, so the array itself is not shared with the source.
            if (RMeasure != null && RMeasure.Length > 0)
            {
                target.RMeasure = new MeasureInfo[RMeasure.Length];
                for (int i = 0; i < RMeasure.Length; i++)
                {
                    target.RMeasure[i] = RMeasure[i].Clone();
                }
            }
            if (GMeasure != null && GMeasure.Length > 0)
            {
                target.GMeasure = new MeasureInfo[GMeasure.Length];
                for (int i = 0; i < GMeasure.Length; i++)
                {
                    target.GMeasure[i] = GMeasure[i].Clone();
                }
            }
            if (BMeasure != null && BMeasure.Length > 0)
            {
                target.BMeasure = new MeasureInfo[BMeasure.Length];
                for (int i = 0; i < BMeasure.Length; i++)
                {
                    target.BMeasure[i] = BMeasure[i].Clone();
                }
            }

            // Integer and double arrays hold value types, so Array.Copy into a new array gives
            // copies that are fully independent of the source.
            if (Coef_Cali_Red22bit != null && Coef_Cali_Red22bit.Length > 0)
            {
                target.Coef_Cali_Red22bit = new int[Coef_Cali_Red22bit.Length];
                Array.Copy(Coef_Cali_Red22bit, target.Coef_Cali_Red22bit, Coef_Cali_Red22bit.Length);
            }
            if (Coef_Cali_Green22bit != null && Coef_Cali_Green22bit.Length > 0)
            {
                target.Coef_Cali_Green22bit = new int[Coef_Cali_Green22bit.Length];
                Array.Copy(Coef_Cali_Green22bit, target.Coef_Cali_Green22bit, Coef_Cali_Green22bit.Length);
            }
            if (Coef_Cali_Blue22bit != null && Coef_Cali_Blue22bit.Length > 0)
            {
                target.Coef_Cali_Blue22bit = new int[Coef_Cali_Blue22bit.Length];
                Array.Copy(Coef_Cali_Blue22bit, target.Coef_Cali_Blue22bit, Coef_Cali_Blue22bit.Length);
            }

            if (Red_Lum_Target != null && Red_Lum_Target.Length > 0)
            {
                target.Red_Lum_Target = new double[Red_Lum_Target.Length];
                Array.Copy(Red_Lum_Target, target.Red_Lum_Target, Red_Lum_Target.Length);
            }
            if (Green_Lum_Target != null && Green_Lum_Target.Length > 0)
            {
                target.Green_Lum_Target = new double[Green_Lum_Target.Length];
                Array.Copy(Green_Lum_Target, target.Green_Lum_Target, Green_Lum_Target.Length);
            }
            if (Blue_Lum_Target != null && Blue_Lum_Target.Length > 0)
            {
                target.Blue_Lum_Target = new double[Blue_Lum_Target.Length];
                Array.Copy(Blue_Lum_Target, target.Blue_Lum_Target, Blue_Lum_Target.Length);
            }

            return true;
        }

        /// <summary>
        /// The new object starts with its default arrays, so a source with a null coefficient or
        /// target table yields a clone holding a default-sized zero array for it. A null
        /// measurement array, by contrast, stays null in the clone.
        /// </summary>
        public LEDFineGrayInfo Clone()
        {
            LEDFineGrayInfo newobj = new LEDFineGrayInfo();
            if (!CopyTo(newobj)) return null;

            return newobj;
        }
    }

}
