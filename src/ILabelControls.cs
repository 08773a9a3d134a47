/*
 * Declares a dual COM interface whose lookup and Remove take a name or number passed as a VARIANT;
 * Item, _Item and Add hand back plain IDispatch objects, so callers must cast them or use late
 * binding.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("37E76F22-F963-49FB-9D07-1288539AC98F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILabelControls
    {
        #region Methods

        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In][MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add([In] ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, [In] int Left, [In] int Top, [In] int Right, [In] int Bottom);

        [DispId(7)]
        int Remove([In][MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        /// <summary>
        /// Dispatch ID 0 makes this the COM default member, so late-bound callers reach it without
        /// naming it; it takes the same argument as Item.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Item([In][MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        #endregion Methods
    }
}
