/*
 * Reaches the host's label template collection by dispatch id; every member hands back a
 * LabelTemplate interface.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface whose dispatch ids match LabelTemplatesClass; changing one without the other
    /// breaks binding.
    /// </summary>
    [ComImport]
    [Guid("BD59B8F8-B22B-4826-A8AA-D533E324231D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILabelTemplates
    {
        #region Methods

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelTemplate Open([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelTemplate Add();

        /// <summary>
        /// NameOrNumber travels as a VARIANT, so a string or an integer can be passed in the same
        /// parameter.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelTemplate Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        /// <summary>
        /// DispId 0 is the default member, so a late-bound caller indexing the collection directly
        /// reaches _Item, with the same argument Item takes.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelTemplate _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        #endregion Methods
    }
}
