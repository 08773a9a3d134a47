/*
 * Declares a dispatch-only COM interface with two queries: one returns an int for the whole
 * routine, the other takes a UID string and returns a MiniroutineTimeInfoList interface.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("33D34472-461E-488E-B33C-F76470E4BCB3")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRoutineExecutionTimeManager
    {
        #region Methods

        [DispId(3)]
        int GetEntireRoutineExecutionTime();

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MiniroutineTimeInfoList GetMiniRoutineExecutionTime([MarshalAs(UnmanagedType.BStr)] string UID);

        #endregion Methods
    }
}
