namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new Machines()` creates a MachinesClass.
    /// </summary>
    [ComImport]
    [Guid("35E80FAE-03FD-49AF-8C97-1C094D18862F")]
    [CoClass(typeof(MachinesClass))]
    public interface Machines : IMachines
    {
    }
}
