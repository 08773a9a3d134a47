namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new MiniroutineTimeInfoList()` creates a MiniroutineTimeInfoListClass.
    /// </summary>
    [ComImport]
    [Guid("8719FA83-7108-4580-8B7B-61C3BE543BF3")]
    [CoClass(typeof(MiniroutineTimeInfoListClass))]
    public interface MiniroutineTimeInfoList : IMiniroutineTimeInfoList
    {
    }
}
