/*
 * Judges whether a collected image record holds usable brightness and colour-gamut luminance
 * values.
 */
namespace Common.ImageQuality.CommonData
{
    public static class ImageQualityValueHelper
    {
        /// <summary>
        /// 亮度是否非法（false：非法）
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static bool ImageLuminanceIllegal(ImageEngineCollectInfo image)
        {
            // Starts true and can only turn false. The result is true for a null record, for a
            // record without LEDBrightInfo, or for one whose checked values are all finite;
            // despite the method name, true means usable. NaN passes, since double.IsInfinity is
            // false for it.
            bool legal = true; //true:合法
            if (image != null)
            {
                if (image.LEDBrightInfo == null)
                    return true;

                if (double.IsInfinity(image.LEDBrightInfo.MaxBrightness) || double.IsInfinity(image.LEDBrightInfo.PeakBrightness) ||
                    double.IsInfinity(image.LEDBrightInfo.AfterCorrectBrightness) || double.IsInfinity(image.LEDBrightInfo.BeforeCorrectBrightness))
                {
                    legal = false;
                }

                // Without gamut data the luminance checks are skipped, but a false already set by
                // the brightness checks is still returned.
                if (image.ColorGamutInfo == null || image.ColorGamutInfo.LEDColorGamnut == null)
                    return legal;
                if (double.IsInfinity(image.ColorGamutInfo.LEDColorGamnut.RedPoint.Lum) || double.IsInfinity(image.ColorGamutInfo.LEDColorGamnut.GreenPoint.Lum) ||
                    double.IsInfinity(image.ColorGamutInfo.LEDColorGamnut.BluePoint.Lum) || double.IsInfinity(image.ColorGamutInfo.LEDColorGamnut.WhitePoint.Lum))
                {
                    legal = false;
                }
            }
            return legal;
        }
    }
}
