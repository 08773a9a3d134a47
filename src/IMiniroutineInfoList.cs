/*
 * Declares the dual COM interface for calling the host's MiniroutineInfoList, reachable by vtable
 * slot or by dispatch id.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface whose dispatch id matches MiniroutineInfoListClass.
    /// </summary>
    [ComImport]
    [Guid("13B486AD-3C80-4714-9ED5-B851BBABC508")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMiniroutineInfoList
    {
        #region Methods

        /// <summary>
        /// Returns a MiniroutineInfo marshaled as a COM interface pointer.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MiniroutineInfo Item(int __MIDL__IMiniroutineInfoList0000);

        #endregion Methods
    }
}
