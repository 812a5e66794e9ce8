/*
 * Plain holder for a luminance reading in nits, an X value and a ColorLiveChart string.
 */
namespace Common.ImageQuality.CommonData
{
    public class MeauureModel
    {
        public float Y_Nit { get; set; }
        public float X { get; set; }
        public string ColorLiveChart { get; set; }
    }
}
