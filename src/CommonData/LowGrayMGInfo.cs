/*
 * Holds seven byte lookup tables, with PWM tables split into even, odd and combined and PAM tables
 * kept per colour and combined, and deep-copies them through CopyTo and Clone.
 */
using System;
using Nova.SampleFrameWork.Common;
using Newtonsoft.Json;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// MG系数(Mura消除)
    /// </summary>
    [Serializable]
    public class LowGrayMGInfo : IDeepCopyReferenceType<LowGrayMGInfo>, IDeepCloneable<LowGrayMGInfo>
    {
        public byte[] EvenPWMLUT { get; set; }
        public byte[] OddPWMLUT { get; set; }
        public byte[] PWMLUT { get; set; }
        public byte[] PAMLUT_R { get; set; }
        public byte[] PAMLUT_G { get; set; }
        public byte[] PAMLUT_B { get; set; }
        public byte[] PAMLUT { get; set; }


        /// <summary>
        /// Each table is copied with Array.Clone, which gives an independent byte array. A null
        /// source table sets the target's table to null, unlike LEDFineGrayInfo, which keeps the
        /// target's array. All tables start null, so a new instance and its clone hold no tables
        /// until they are assigned.
        /// </summary>
        public bool CopyTo(LowGrayMGInfo target)
        {
            if (target == null)
            {
                return false;
            }

            target.EvenPWMLUT = (byte[])EvenPWMLUT?.Clone();
            target.OddPWMLUT = (byte[])OddPWMLUT?.Clone();
            target.PWMLUT = (byte[])PWMLUT?.Clone();
            target.PAMLUT_R = (byte[])PAMLUT_R?.Clone();
            target.PAMLUT_G = (byte[])PAMLUT_G?.Clone();
            target.PAMLUT_B = (byte[])PAMLUT_B?.Clone();
            target.PAMLUT = (byte[])PAMLUT?.Clone();
            return true;
        }

        public LowGrayMGInfo Clone()
        {
            LowGrayMGInfo newobj = new LowGrayMGInfo();
            if (!CopyTo(newobj))
            {
                return null;
            }

            return newobj;
        }
    }
}
