namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new MarkedSetInfoList()` creates a MarkedSetInfoListClass.
    /// </summary>
    [ComImport]
    [Guid("FD6DA3B3-418A-4767-814F-32FC5CDEF0A9")]
    [CoClass(typeof(MarkedSetInfoListClass))]
    public interface MarkedSetInfoList : IMarkedSetInfoList
    {
    }
}
