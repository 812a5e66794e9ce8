using Common.ImageQuality.CommonData;
using Common.ImageQuality.Enum;
using System;

namespace Common.ImageQuality.Interface
{
    /// <summary>
    /// 采集通用接口
    /// </summary>
    public interface ICollectable
    {

        /// <summary>
        /// 初始化设备
        /// </summary>
        Tuple<bool, int> InitCollect(ICollectable collectable, params object[] pars);
        /// <summary>
        /// 是否初始化了设备
        /// </summary>
        bool IsInit { get; set; }
        /// <summary>
        /// 开始采集(，，，，，，，，，，，，，，，，因为是异步) 
        /// </summary>
        /// <param name="action">执行的方法</param>
        /// <param name="isAutoCollect">是否自动采集</param>
        /// <param name="pars">一些参数</param> 
        void StartCollectAsync(Action<ICollectable, object, string> action, bool isAutoCollect = true, params object[] pars);
        /// <summary>
        /// 当前数据采集状态
        /// </summary>
        CollectStateEnum CollectState { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        CollectStatus CollectStatus { get; set; }
        /// <summary>
        /// 结果数据
        /// </summary>
        object Result { get; set; }
        /// <summary>
        /// 消息
        /// </summary>
        string Message { get; set; }
        /// <summary>
        /// 暂停采集
        /// </summary>
        bool PauseCollect();
        /// <summary>
        /// 继续采集(，，一定要实现，，可以放到采集完成事件，以便操作后，会自动继续采集，，)
        /// </summary>
        bool ContinuedCollect();
        /// <summary>
        /// 停止采集
        /// </summary>
        bool StopCollect();
        Action<ProcessDataModel> CollectProgress { get; set; }
        /// <summary>
        /// 当前索引（，，，，，方便扩展传不同的数据）
        /// </summary>
        int Index { get; set; }
        //流程Enum
        ProcessType ProcessTypeEnum { get; set; }
        //采集类型枚举
        CollectTypeEnum CollectTypeEnum { get; set; }
        /// <summary>
        /// 采集频率
        /// </summary>
        float CollectHz { get; set; }
    }
}
