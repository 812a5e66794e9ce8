/*
 * Describes one collection mode by its name and capture rate, with three tri-state completion
 * flags for the different white-field collection runs. It raises MVVM Light change notifications
 * so bound views refresh. Each notifying property wraps a backing field and raises its own name
 * after every assignment, with no check for an unchanged value. ShowCollectHZ is a read-only text
 * form of the rate for display.
 */
using System;
using GalaSoft.MvvmLight;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// 采集模式与对象
    /// </summary>
    [Serializable]
    public class CollectModelParent : ViewModelBase
    {
        /// <summary>
        /// 模式名称：Fast,Normal,Slow
        /// </summary>
        public string ModeName { set; get; }

        /// <summary>
        /// 采集时的Hz
        /// </summary>
        private float collectHz;
        /// <summary>
        /// 采集时的Hz
        /// </summary>
        public float CollectHz
        {
            set
            {
                collectHz = value;
                RaisePropertyChanged("CollectHz");
            }
            get
            {
                return collectHz;
            }
        }

        /// <summary>
        /// 是否在RGBW黑场白场下采集完成
        /// </summary>
        public bool? isComplete = null;
        /// <summary>
        /// 是否在RGBW黑场白场下采集完成
        /// </summary>
        public bool? IsComplete
        {
            // The backing field is public, so writing isComplete directly changes the value
            // without any notification; only this setter informs bindings. Null is the starting
            // state, separate from false.
            set
            {
                isComplete = value;
                RaisePropertyChanged("IsComplete");
            }
            get
            {
                return isComplete;
            }
        }

        /// <summary>
        /// 是否在RGBW单组白场下采集完成
        /// </summary>
        public bool? isComplete1 = null;
        /// <summary>
        /// 是否在RGBW单组白场下采集完成
        /// </summary>
        public bool? IsComplete1
        {
            set
            {
                isComplete1 = value;
                RaisePropertyChanged("IsComplete1");
            }
            get
            {
                return isComplete1;
            }
        }

        /// <summary>
        /// 是否在RGB单组白场下采集完成
        /// </summary>
        public bool? isComplete2 = null;
        /// <summary>
        /// 是否在RGB单组白场下采集完成
        /// </summary>
        public bool? IsComplete2
        {
            set
            {
                isComplete2 = value;
                RaisePropertyChanged("IsComplete2");
            }
            get
            {
                return isComplete2;
            }
        }

        public string ShowCollectHZ
        {
            get
            {
                // The float rate is widened to double and rounded to two places before formatting,
                // so 49.996 becomes "50.00 Hz".
                return $"{Math.Round(CollectHz, 2):f2} Hz";
            }
        }
    }
}
