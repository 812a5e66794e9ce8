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


        public bool CopyTo(LowGrayMGInfo obj)
        {
            if (obj == null)
            {
                return false;
            }

            LowGrayMGInfo target = obj as LowGrayMGInfo;
            target.EvenPWMLUT = EvenPWMLUT;
            target.OddPWMLUT = OddPWMLUT;
            target.PWMLUT = PWMLUT;
            target.PAMLUT_R = PAMLUT_R;
            target.PAMLUT_G = PAMLUT_G;
            target.PAMLUT_B = PAMLUT_B;
            target.PAMLUT = PAMLUT;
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
