/*
 * Describes a measured LED colour gamut and a target gamut, each made of red, green, blue and
 * white points that carry luminance and x/y chromaticity. The types serialize to JSON under fixed
 * property names. Each of the three types copies itself through CopyTo, which fills an existing
 * object, and through Clone, which creates a fresh object and calls CopyTo. LEDColorGamutInfo
 * clones its gamuts and ColorGamut clones its points, so a clone shares no gamut or point objects
 * with its source.
 */
using System;
using Nova.SampleFrameWork.Common;
using Newtonsoft.Json;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// LED色域信息
    /// </summary>
    [Serializable]
    public class LEDColorGamutInfo : IDeepCopyReferenceType<LEDColorGamutInfo>, IDeepCloneable<LEDColorGamutInfo>
    {
        /// <summary>
        /// The JSON names come from the attributes, not the property names, so renaming a property
        /// keeps its JSON name; Version is written as lower-case "version".
        /// </summary>
        [JsonProperty(PropertyName = "Time")]
        public string Time { get; set; }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        /// <summary>
        /// 是否开灯
        /// </summary>
        public bool IsOpen { get; set; } = false;

        /// <summary>
        /// LED色域
        /// </summary>
        [JsonProperty(PropertyName = "LEDColorGamnut")]
        public ColorGamut LEDColorGamnut { get; set; } = new ColorGamut();

        /// <summary>
        /// 目标色域
        /// </summary>
        [JsonProperty(PropertyName = "TargetColorGamnut")]
        public ColorGamut TargetColorGamnut { get; set; } = new ColorGamut();

        /// <summary>
        /// Overwrites every member of target, and sets its gamuts to null when this instance's
        /// gamuts are null. Returns false only for a null target, in which case nothing is changed.
        /// </summary>
        public bool CopyTo(LEDColorGamutInfo target)
        {
            if (target == null)
            {
                return false;
            }

            target.LEDColorGamnut = this.LEDColorGamnut?.Clone();
            target.TargetColorGamnut = this.TargetColorGamnut?.Clone();
            target.Time = this.Time;
            target.Version = this.Version;
            target.IsOpen = this.IsOpen;

            return true;
        }

        /// <summary>
        /// CopyTo receives a freshly created object, which is never null, so this method always
        /// returns a new instance with deep-copied gamuts.
        /// </summary>
        public LEDColorGamutInfo Clone()
        {
            LEDColorGamutInfo newobj = new LEDColorGamutInfo();
            if (!CopyTo(newobj)) return null;

            return newobj;
        }


    }

    /// <summary>
    /// Points start as null, unlike the gamut properties of LEDColorGamutInfo, which start as empty
    /// ColorGamut objects. Code reading a point of a new ColorGamut must therefore expect null.
    /// </summary>
    [Serializable]
    public class ColorGamut : IDeepCopyReferenceType<ColorGamut>, IDeepCloneable<ColorGamut>
    {
        /// <summary>
        /// 红点
        /// </summary>
        [JsonProperty(PropertyName = "RedPoint")]
        public OneColorPoint RedPoint { get; set; }

        /// <summary>
        ///绿点
        /// </summary>
        [JsonProperty(PropertyName = "GreenPoint")]
        public OneColorPoint GreenPoint { get; set; }

        /// <summary>
        /// 蓝点
        /// </summary>
        [JsonProperty(PropertyName = "BluePoint")]
        public OneColorPoint BluePoint { get; set; }

        /// <summary>
        /// 白点
        /// </summary>
        [JsonProperty(PropertyName = "WhitePoint")]
        public OneColorPoint WhitePoint { get; set; }

        /// <summary>
        /// 颜色名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Each point is cloned, so the target gets new point objects, and a null point in the
        /// source becomes null in the target.
        /// </summary>
        public bool CopyTo(ColorGamut obj)
        {
            if (obj == null)
            {
                return false;
            }

            obj.RedPoint = this.RedPoint?.Clone();
            obj.GreenPoint = this.GreenPoint?.Clone();
            obj.BluePoint = this.BluePoint?.Clone();
            obj.WhitePoint = this.WhitePoint?.Clone();
            obj.Name = this.Name;

            return true;
        }

        public ColorGamut Clone()
        {
            ColorGamut newobj = new ColorGamut();
            if (!CopyTo(newobj))
            {
                return null;
            }
            return newobj;
        }
    }


    /// <summary>
    /// Holds only double members, so CopyTo assigns them directly and a clone shares nothing with
    /// its source.
    /// </summary>
    [Serializable]
    public class OneColorPoint : IDeepCopyReferenceType<OneColorPoint>, IDeepCloneable<OneColorPoint>
    {
        /// <summary>
        /// 亮度
        /// </summary>
        [JsonProperty(PropertyName = "lum")]
        public double Lum { get; set; }

        /// <summary>
        /// X
        /// </summary>
        [JsonProperty(PropertyName = "x")]
        public double X { get; set; }

        /// <summary>
        /// Y
        /// </summary>
        [JsonProperty(PropertyName = "y")]
        public double Y { get; set; }

        public bool CopyTo(OneColorPoint obj)
        {
            if (obj == null)
            {
                return false;
            }

            obj.Lum = this.Lum;
            obj.X = this.X;
            obj.Y = this.Y;

            return true;
        }

        public OneColorPoint Clone()
        {
            OneColorPoint newobj = new OneColorPoint();
            if (!CopyTo(newobj))
            {
                return null;
            }
            return newobj;
        }
    }
}
