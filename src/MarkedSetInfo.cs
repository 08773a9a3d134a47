namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("C475F662-2A66-41D6-B358-B892D9FBC914")]
    public interface MarkedSetInfo
    {
    }
}
