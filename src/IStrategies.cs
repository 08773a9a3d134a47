/*
 * Declares a dispatch-only COM interface whose two methods take an index or name as a VARIANT:
 * Item returns a Strategy, and SetCurrentStrategy returns a bool.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("AC0A42F6-617F-404A-B5FD-8612A9DBB92F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStrategies
    {
        #region Methods

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Strategy Item([MarshalAs(UnmanagedType.Struct)] object IndexOrName);

        [DispId(7)]
        bool SetCurrentStrategy([MarshalAs(UnmanagedType.Struct)] object IndexOrName);

        #endregion Methods
    }
}
