/*
 * Declares the dual COM interface for calling the host's MiniroutineTimeInfoList; each method is
 * reachable by vtable slot or by its dispatch id.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface whose dispatch ids match MiniroutineTimeInfoListClass.
    /// </summary>
    [ComImport]
    [Guid("8719FA83-7108-4580-8B7B-61C3BE543BF3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMiniroutineTimeInfoList
    {
        #region Methods

        /// <summary>
        /// Returns a MiniroutineTimeInfo marshaled as a COM interface pointer.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MiniroutineTimeInfo Item(int __MIDL__IMiniroutineTimeInfoList0000);

        [DispId(4)]
        int GetSize();

        #endregion Methods
    }
}
