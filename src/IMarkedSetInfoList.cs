/*
 * Indexes the host's marked-set info list through a single dispatch member.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface whose dispatch id matches MarkedSetInfoListClass.
    /// </summary>
    [ComImport]
    [Guid("FD6DA3B3-418A-4767-814F-32FC5CDEF0A9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMarkedSetInfoList
    {
        #region Methods

        /// <summary>
        /// The index is a plain int rather than a VARIANT. No DispId 0 member exists here, so
        /// late-bound callers must name Item.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MarkedSetInfo Item(int __MIDL__IMarkedSetInfoList0000);

        #endregion Methods
    }
}
