namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new MasterSlaveDlg()` creates a MasterSlaveDlgClass.
    /// </summary>
    [ComImport]
    [Guid("F43518D1-D4C0-4294-8062-3C54B0BC0567")]
    [CoClass(typeof(MasterSlaveDlgClass))]
    public interface MasterSlaveDlg : IMasterSlaveDialog
    {
    }
}
