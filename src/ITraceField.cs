/*
 * Declares a dispatch-only COM interface for string value options: ClearValueOptions and
 * AddValueOption change them, GetValueOptions returns a VARIANT surfaced as object, and
 * SetValueOptionIndex takes an int.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("D0BC0E79-AA4C-11D2-9158-00C04F796327")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITraceField
    {
        #region Methods

        [DispId(10)]
        void ClearValueOptions();

        [DispId(11)]
        void AddValueOption([MarshalAs(UnmanagedType.BStr)] string valueOption);

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetValueOptions();

        [DispId(13)]
        void SetValueOptionIndex(int index);

        #endregion Methods
    }
}
