/*
 * Declares a dispatch-only COM collection of tool objects. Add and Remove take the ID as a BStr
 * string, while Item and the default member _Item take it as a VARIANT, so only the lookups can be
 * handed a non-string .NET value.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("FCCF1ADF-FA24-11D1-94DC-0060084043B5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("_Item")]
    public interface ITools
    {
        #region Methods

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool Add([MarshalAs(UnmanagedType.BStr)] string ID);

        [DispId(6)]
        bool Remove([MarshalAs(UnmanagedType.BStr)] string ID);

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool Item([MarshalAs(UnmanagedType.Struct)] object ID);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool _Item([MarshalAs(UnmanagedType.Struct)] object ID);

        #endregion Methods
    }
}
