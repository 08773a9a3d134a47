/*
 * Declares a dispatch-only COM collection interface. DefaultMember names _Item, so .NET
 * default-member access resolves to it, matching its dispatch ID 0. Add and InsertSectionBefore
 * take a BStr name and return a Section, while Remove and the lookups take a VARIANT name or
 * number.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("B72DB878-07CD-4D6A-BF88-5E2DA954C2D9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("_Item")]
    public interface ISections
    {
        #region Methods

        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Section Add([MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(2)]
        bool Remove([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Section Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Section InsertSectionBefore([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Shares Item's signature; only the dispatch ID differs.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Section _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        #endregion Methods
    }
}
