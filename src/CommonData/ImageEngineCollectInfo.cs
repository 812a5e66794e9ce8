namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// 图像引擎采集信息
    /// </summary>
    public class ImageEngineCollectInfo
    {
        /// <summary>
        /// 亮度信息
        /// </summary>
        public LEDBrightInfo LEDBrightInfo { get; set; }

        /// <summary>
        /// 色域信息
        /// </summary>
        public LEDColorGamutInfo ColorGamutInfo { get; set; }
    }
}
