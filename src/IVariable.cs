/*
 * Declares a dispatch-only COM interface for array access: two methods return int bounds, and
 * single elements are read or written by integer index. Elements are Variable interface pointers,
 * so SetArrayIndexValue passes a COM object rather than a raw value and returns a bool.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("E25251FE-27E8-4D8B-8852-98C9538A6061")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVariable
    {
        #region Methods

        [DispId(7)]
        int GetArrayUpperBound();

        [DispId(8)]
        int GetArrayLowerBound();

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Variable GetArrayIndexValue(int index);

        [DispId(10)]
        bool SetArrayIndexValue(int index, [MarshalAs(UnmanagedType.Interface)] Variable Variable);

        #endregion Methods
    }
}
