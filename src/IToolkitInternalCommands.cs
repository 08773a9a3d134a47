/*
 * Declares a dispatch-only COM collection of Command objects that offers lookups only: Item and
 * _Item share one VARIANT name-or-number signature, and _Item, at dispatch ID 0 and named by
 * DefaultMember, is where default-member access resolves.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("5C4DEB86-82ED-460B-9861-990503BF692D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("_Item")]
    public interface IToolkitInternalCommands
    {
        #region Methods

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        #endregion Methods
    }
}
