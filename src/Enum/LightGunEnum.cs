using System.ComponentModel;

namespace Common.ImageQuality.Enum
{
    /// <summary>
    /// 采光枪类型
    /// </summary>
    public enum LightGunEnum
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("---请选择---")]
        Unknown,
        ///<summary>
        ///CA-410
        ///</summary>
        [Description("CA-410")]
        CA410,
        ///<summary>
        ///EYE2-400
        ///</summary>
        [Description("EYE2-400")]
        EYE2400,
        ///<summary>
        ///CS-150
        ///</summary> 
        [Description("CS-150")]
        CS150,
        ///<summary>
        ///CS-2000
        ///</summary>
        [Description("CS-2000")]
        CS2000,
        ///<summary>
        ///PR-740
        ///</summary>
        [Description("PR-740")]
        PR740
    }

    public enum LightGunType : byte
    {
        /// <summary>
        /// 未知
        /// </summary>
        Unknown = 0,
        /// <summary>
        ///CA-410
        /// </summary>
        CA410 = 1,
    }
}
