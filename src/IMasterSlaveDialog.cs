namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface of MasterSlaveDlgClass; the dispatch id must match the class.
    /// </summary>
    [ComImport]
    [Guid("F43518D1-D4C0-4294-8062-3C54B0BC0567")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMasterSlaveDialog
    {
        #region Methods

        [DispId(11)]
        int Calibrate();

        #endregion Methods
    }
}
