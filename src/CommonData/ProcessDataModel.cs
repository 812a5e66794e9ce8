/*
 * Carries one update: an untyped Value, the collect type, a message and a numeric ProcessValue.
 */
using System;
using Common.ImageQuality.Enum;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// 控制数据传输
    /// </summary>
    [Serializable]
    public class ProcessDataModel
    {
        
        public object Value { get; set; }
        /// <summary>
        /// 采集类型
        /// </summary>
        public CollectTypeEnum CollectTypeEnum { get; set; }
        /// <summary>
        /// 会写的过程数据
        /// </summary>
        public string ProcessMsg { get; set; }
        public int ProcessValue { get; set; }
        public ProcessDataModel()
        {
            // ProcessValue starts at -1, not 0, so a new object differs from one that was given a
            // zero value.
            ProcessValue = -1;
        }


    }
}
