/*
 * Supplies x and y chromaticity coordinates for red, green and blue. Each coordinate starts from a
 * coded default, and the constructor replaces it when configuration holds a parsable value under
 * the key named like the field. The fields are readonly, so after construction each instance keeps
 * the values read at that moment and no code can change them later.
 */
using Commom.Helper;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// ISO色度坐标(目前是固定的位置)
    /// </summary>
    public class ISOChromaticCoordinate
    {
        /// <summary>
        /// X的红色色坐标
        /// </summary>
        public readonly double ISO_X_R_X = 0.640197426;

        /// <summary>
        /// X的绿色色坐标
        /// </summary>
        public readonly double ISO_X_G_X = 0.303536984;

        /// <summary>
        /// X的蓝色色坐标
        /// </summary>
        public readonly double ISO_X_B_X = 0.152320363;

        /// <summary>
        /// Y的红色色坐标
        /// </summary>
        public readonly double ISO_Y_R_Y = 0.329762993;

        /// <summary>
        /// Y的绿色色坐标
        /// </summary>
        public readonly double ISO_Y_G_Y = 0.599984576;

        /// <summary>
        /// Y的蓝色色坐标
        /// </summary>
        public readonly double ISO_Y_B_Y = 0.064704200;

        /// <summary>
        /// Each of the six keys is tried separately, and a value that does not parse keeps that
        /// field's default, so a partly filled configuration yields a mix of configured and default
        /// coordinates. Parsing uses the current culture because no format provider is passed to
        /// TryParse.
        /// </summary>
        public ISOChromaticCoordinate()
        {
            double tempValue;
            if (double.TryParse(ConfigurationHelper.Get("ISO_X_R_X"), out tempValue))
            {
                ISO_X_R_X = tempValue;
            }
            if (double.TryParse(ConfigurationHelper.Get("ISO_X_G_X"), out tempValue))
            {
                ISO_X_G_X = tempValue;
            }
            if (double.TryParse(ConfigurationHelper.Get("ISO_X_B_X"), out tempValue))
            {
                ISO_X_B_X = tempValue;
            }
            if (double.TryParse(ConfigurationHelper.Get("ISO_Y_R_Y"), out tempValue))
            {
                ISO_Y_R_Y = tempValue;
            }
            if (double.TryParse(ConfigurationHelper.Get("ISO_Y_G_Y"), out tempValue))
            {
                ISO_Y_G_Y = tempValue;
            }
            if (double.TryParse(ConfigurationHelper.Get("ISO_Y_B_Y"), out tempValue))
            {
                ISO_Y_B_Y = tempValue;
            }
        }
    }
}
