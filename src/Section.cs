namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("61109028-3680-4467-ABA1-E739BAE1ADAC")]
    public interface Section
    {
    }
}
