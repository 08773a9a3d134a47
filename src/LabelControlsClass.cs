/*
 * Declares the creatable COM class behind ILabelControls, registered under its own GUID;
 * constructing it with new asks COM to create the object, and each member is an extern stub that
 * the runtime forwards to that object. DefaultMember names _Item, matching dispatch ID 0, so
 * late-bound default access reaches the same lookup signature as Item.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("F83B63E2-876F-4157-ABC4-1EC69703DE34")]
    [DefaultMember("_Item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LabelControlsClass : ILabelControls, LabelControls
    {
        #region Methods

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        /// <summary>
        /// Returns IDispatch, so the result must be cast or used late-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object Add(ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int Remove([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        #endregion Methods
    }
}
