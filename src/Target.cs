namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("CB6AF1AD-3D82-4CB4-B80D-0D82E822CD29")]
    public interface Target
    {
    }
}
