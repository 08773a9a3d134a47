namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface whose dispatch ids match MachinesClass; changing one without the other breaks
    /// binding.
    /// </summary>
    [ComImport]
    [Guid("35E80FAE-03FD-49AF-8C97-1C094D18862F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMachines
    {
        #region Methods

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Machine Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Machine _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        #endregion Methods
    }
}
