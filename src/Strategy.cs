namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("B198437E-908D-480F-B677-8D9F06949DB1")]
    public interface Strategy
    {
    }
}
