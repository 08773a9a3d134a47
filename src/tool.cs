namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("4DBE4E3F-79DA-46E9-BB4F-2A449CBE06A9")]
    public interface tool
    {
    }
}
