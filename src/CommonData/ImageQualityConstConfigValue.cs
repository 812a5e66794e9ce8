/*
 * Keeps one shared set of timing, count and threshold settings for image-quality work. Each
 * setting starts from a coded default and is replaced by a configuration value when that value
 * parses. The single instance is built through the private constructor and exposed as Instance.
 * Every property has a public setter, so a change made through Instance is seen by all code that
 * reads it afterwards.
 */
using Commom.Helper;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// 图像质量的参数设置
    /// </summary>
    public class ImageQualityConstConfigValue
    {
        /// <summary>
        /// Created once by static initialization the first time the type is used, so configuration
        /// is read a single time. Later configuration edits reach these settings only if code
        /// assigns the properties directly.
        /// </summary>
        public static readonly ImageQualityConstConfigValue Instance = new ImageQualityConstConfigValue();

        public int SwitchFrameThreadTime { get; set; } = 3000;

        public int ColorGamutCollectThreadTime { get; set; } = 1000;
        public int GrayCollectThreadTime { get; set; } = 1000;
        public int LightGunThreadTime { get; set; } = 70; //原来的值:70
        public int InstructThreadTime { get; set; } = 100;
        public int BrightCollectThreadTime { get; set; } = 100;
        public int SwitchItemCollectTime { get; set; } = 1000;
        /// <summary>
        /// Defaults to -1, unlike the other counts. A configured value replaces it with no range
        /// check, so zero or negative values pass through exactly as written.
        /// </summary>
        public int Gray_StepLength { get; set; } = -1;
        public int Gray_Low_NGrayCollectNum { get; set; } = 20;
        public double Tempreture_JudgeX { get; set; } = 0.0075;
        public double Tempreture_JudgeY { get; set; } = 0.01;
        public double Tempreture_JudgeZ { get; set; } = 0.0075;
        public int Tempreture_PreTrainTimes { get; set; } = 10;
        public int Tempreture_All_Times { get; set; } = 3;
        public int Tempreture_FirstCollectBot { get; set; } = 50;
        public int Tempreture_FirstCollectTop { get; set; } = 947;
        public int Tempreture_WhiteLowGrayPassTime { get; set; } = 5;
        public int Tempreture_WhiteLowGray_nGray { get; set; } = 50;
        public int Tempreture_PreTrainWhiteStartIndex { get; set; } = 2;
        /// <summary>
        /// Not read in the constructor, so it stays 0.01 unless code assigns it.
        /// </summary>
        public double Gray_JudgeRGB { get; set; } = 0.01;
        /// <summary>
        /// Also absent from configuration loading; it starts false and changes only through its
        /// setter.
        /// </summary>
        public bool IsSpeedUp { get; set; } = false;

        /// <summary>
        /// Has no default and no configuration key, so NumberOfCoincidenceAddr stays null until
        /// some code sets it.
        /// </summary>
        private string numberOfCoincidenceAddr;

        public string NumberOfCoincidenceAddr
        {
            get { return numberOfCoincidenceAddr; }
            set { numberOfCoincidenceAddr = value; }
        }

        /// <summary>
        /// Each key is parsed on its own with TryParse, and a value that does not parse leaves that
        /// property at its default without any error. No key is range-checked, so a configured 0
        /// for LightGunThreadTime replaces 70 as is and is used unchanged.
        /// </summary>
        private ImageQualityConstConfigValue()
        {
            // Reused for every integer key; its content matters only right after a successful
            // parse.
            int tempInt;
            if (int.TryParse(ConfigurationHelper.Get("SwitchFrameThreadTime"), out tempInt))
            {
                this.SwitchFrameThreadTime = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("ColorGamutCollectThreadTime"), out tempInt))
            {
                this.ColorGamutCollectThreadTime = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("GrayCollectThreadTime"), out tempInt))
            {
                this.GrayCollectThreadTime = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("LightGunThreadTime"), out tempInt))
            {
                this.LightGunThreadTime = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("InstructThreadTime"), out tempInt))
            {
                this.InstructThreadTime = tempInt;
            }
            if (int.TryParse(ConfigurationHelper.Get("BrightCollectThreadTime"), out tempInt))
            {
                this.BrightCollectThreadTime = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("SwitchItemCollectTime"), out tempInt))
            {
                this.SwitchItemCollectTime = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("Gray_StepLength"), out tempInt))
            {
                this.Gray_StepLength = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("Gray_Low_NGrayCollectNum"), out tempInt))
            {
                this.Gray_Low_NGrayCollectNum = tempInt;
            }

            // The three Tempreture_Judge values parse as double in the current culture, so the
            // configured text must follow that culture's number format.
            double tempDouble;
            if (double.TryParse(ConfigurationHelper.Get("Tempreture_JudgeX"), out tempDouble))
            {
                this.Tempreture_JudgeX = tempDouble;
            }
            if (double.TryParse(ConfigurationHelper.Get("Tempreture_JudgeY"), out tempDouble))
            {
                this.Tempreture_JudgeY = tempDouble;
            }

            if (double.TryParse(ConfigurationHelper.Get("Tempreture_JudgeZ"), out tempDouble))
            {
                this.Tempreture_JudgeZ = tempDouble;
            }

            // Loading goes back to integer parsing for the remaining Tempreture keys.
            if (int.TryParse(ConfigurationHelper.Get("Tempreture_PreTrainTimes"), out tempInt))
            {
                this.Tempreture_PreTrainTimes = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("Tempreture_All_Times"), out tempInt))
            {
                this.Tempreture_All_Times = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("Tempreture_FirstCollectBot"), out tempInt))
            {
                this.Tempreture_FirstCollectBot = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("Tempreture_FirstCollectTop"), out tempInt))
            {
                this.Tempreture_FirstCollectTop = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("Tempreture_WhiteLowGrayPassTime"), out tempInt))
            {
                this.Tempreture_WhiteLowGrayPassTime = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("Tempreture_WhiteLowGray_nGray"), out tempInt))
            {
                this.Tempreture_WhiteLowGray_nGray = tempInt;
            }

            if (int.TryParse(ConfigurationHelper.Get("Tempreture_PreTrainWhiteStartIndex"), out tempInt))
            {
                this.Tempreture_PreTrainWhiteStartIndex = tempInt;
            }
        }
    }
}
