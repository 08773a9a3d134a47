namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new LIVWindow()` creates a LIVWindowClass.
    /// </summary>
    [ComImport]
    [Guid("D0BC0E75-AA4C-11D2-9158-00C04F796329")]
    [CoClass(typeof(LIVWindowClass))]
    public interface LIVWindow : ILIVWindow
    {
    }
}
