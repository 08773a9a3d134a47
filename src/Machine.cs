namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new Machine()` creates a MachineClass.
    /// </summary>
    [ComImport]
    [Guid("1C0D8F3E-CABB-4FAD-95F8-F524198ABFC5")]
    [CoClass(typeof(MachineClass))]
    public interface Machine : IMachine
    {
    }
}
