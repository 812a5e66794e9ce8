using Common.ImageQuality.Enum;
using System;

namespace Common.ImageQuality.Interface
{
    public interface IImaeQuality
    {
        /// <summary>
        /// 是否开始采集
        /// </summary>
        bool IsCollect { get; set; }
        /// <summary>
        /// 返回状态(，单次返回状态  一般用于初始化设备)
        /// </summary>
        Action<CollectStatus> CollectStatus_Action { get; set; }
        /// <summary>
        /// 设置频率
        /// </summary>
        Func<float, bool> CollectHz { get; set; }
        /// <summary>
        /// 设置光谱 一些配置（HC-1000S-2读取光谱数据）
        /// </summary>
        Func<float, bool> SetHz { get; set; }
        /// <summary>
        /// 调用密度采集方法 之后调用Callanalysis方法
        /// </summary>
        Func<string, bool> SetModeData { get; set; }
        /// <summary>
        /// 调用B01 修改文件 之后调用C00
        /// </summary>
        Action ResetModeConfig { get; set; }
        /// <summary>
        /// 结果数据 int（当前采集的点）  object（当前采集的对象）
        /// </summary>
        Action<int, object> CollectResultAction { get; set; }
        bool Init();
        /// <summary>
        /// 保存数据
        /// </summary>
        bool SaveData();
        /// <summary>
        /// 开启采集
        /// </summary>
        void StartCollectFun();
        /// <summary>
        /// 停止采集
        /// </summary>
        void StopCollectFun();
    }
}
