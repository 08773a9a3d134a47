/*
 * Declares five machine methods bound by dispatch id, three of them parameterless and void.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface whose dispatch ids match MachineClass; changing one without the other breaks
    /// binding.
    /// </summary>
    [ComImport]
    [Guid("1C0D8F3E-CABB-4FAD-95F8-F524198ABFC5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMachine
    {
        #region Methods

        /// <summary>
        /// Returns the same VariableArray interface type that ExecuteCustomCommand takes for each
        /// of its four array parameters.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VariableArray GetArray();

        /// <summary>
        /// CommandNumber goes as a plain int, and the four arrays cross as COM interface pointers.
        /// </summary>
        [DispId(7)]
        bool ExecuteCustomCommand(int CommandNumber, [MarshalAs(UnmanagedType.Interface)] VariableArray InputIntArray, [MarshalAs(UnmanagedType.Interface)] VariableArray InputDoubleArray, [MarshalAs(UnmanagedType.Interface)] VariableArray OutputIntArray, [MarshalAs(UnmanagedType.Interface)] VariableArray OutputDoubleArray);

        [DispId(10)]
        void InsertMovePoint();

        [DispId(11)]
        void DeletePoint();

        [DispId(12)]
        void PressDone();

        #endregion Methods
    }
}
