/*
 * Declares a dispatch-only COM interface over an array of BStr strings: SetSize and GetSize deal
 * with its length as an int, and SetValue and GetValue address one element by integer position.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("49D98C10-EE7F-422D-8A08-39B62106ED68")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStringArray
    {
        #region Methods

        [DispId(1)]
        void SetSize(int NewSize);

        [DispId(2)]
        void SetValue(int ArrayPosition, [MarshalAs(UnmanagedType.BStr)] string NewValue);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue(int ArrayPosition);

        [DispId(4)]
        int GetSize();

        #endregion Methods
    }
}
