/*
 * Declares a dispatch-only COM interface for directory strings: one is added by value, then read,
 * replaced or removed by integer index, and the add, set and remove calls return bool results from
 * the COM side.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("D0BC0E76-AA4C-11D2-9158-00C04F796327")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStatistics
    {
        #region Methods

        [DispId(8)]
        bool AddStatsDir([MarshalAs(UnmanagedType.BStr)] string Dir);

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStatsDir(int index);

        [DispId(10)]
        bool SetStatsDir(int index, [MarshalAs(UnmanagedType.BStr)] string Dir);

        [DispId(11)]
        bool RemoveStatsDir(int index);

        #endregion Methods
    }
}
