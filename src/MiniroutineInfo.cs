namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("6B4E193D-F2A2-4ADB-AA0A-FE3F0CBB061A")]
    public interface MiniroutineInfo
    {
    }
}
