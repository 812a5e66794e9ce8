// Stand-in for the maker's Nova.DMLayer.Object.Model library: only MeasureInfo.Clone, which
// LEDFineGrayInfo calls to copy its measures.
namespace Nova.DMLayer.Object.Model
{
    public class MeasureInfo
    {
        public MeasureInfo Clone()
        {
            return (MeasureInfo)MemberwiseClone();
        }
    }
}
