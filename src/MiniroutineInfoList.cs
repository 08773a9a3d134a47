namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new MiniroutineInfoList()` creates a MiniroutineInfoListClass.
    /// </summary>
    [ComImport]
    [Guid("13B486AD-3C80-4714-9ED5-B851BBABC508")]
    [CoClass(typeof(MiniroutineInfoListClass))]
    public interface MiniroutineInfoList : IMiniroutineInfoList
    {
    }
}
