// Stand-in for the maker's Nova.SampleFrameWork.Common library: only the two copy interfaces
// that the library's calibration records implement.
namespace Nova.SampleFrameWork.Common
{
    /// <summary>
    /// 复制到已有对象
    /// </summary>
    public interface IDeepCopyReferenceType<T>
    {
        bool CopyTo(T obj);
    }

    /// <summary>
    /// 克隆出新对象
    /// </summary>
    public interface IDeepCloneable<T>
    {
        T Clone();
    }
}
