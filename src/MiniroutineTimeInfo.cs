namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("4683D2AF-F9D1-40D2-9F6F-85DB667796F0")]
    public interface MiniroutineTimeInfo
    {
    }
}
