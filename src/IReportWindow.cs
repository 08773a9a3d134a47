/*
 * Declares a dispatch-only COM interface, so every call goes through IDispatch by the listed
 * dispatch IDs rather than a vtable. Most methods return an int from the COM side. The three
 * bitmap generators each take a file name and template name, followed by two ref ints, two
 * strings, or two Command objects.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("9BA4E2E1-668C-4C94-A523-501F7515474A")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReportWindow
    {
        #region Methods

        [DispId(4)]
        int LoadReportTemplate([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(5)]
        int SetCurrentAsDefaultReport();

        [DispId(6)]
        int PrintReport();

        [DispId(7)]
        int RefreshReport();

        [DispId(8)]
        int FullReportMode();

        [DispId(9)]
        int LastExecutionReportMode();

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCustomReportName(int index);

        /// <summary>
        /// NameOrNumber is marshaled as a VARIANT, so the boxed .NET value travels to the COM side
        /// with its type.
        /// </summary>
        [DispId(14)]
        int LoadCustomReport([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        /// <summary>
        /// HiPart and LoPart are passed by reference, so the COM side may read and write them, and
        /// C# requires the caller to assign both before the call.
        /// </summary>
        [DispId(15)]
        int GenerateStatusReportBitmapUid(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            [MarshalAs(UnmanagedType.BStr)] string templatename,
            ref int HiPart,
            ref int LoPart);

        [DispId(16)]
        int GenerateStatusReportBitmapId(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            [MarshalAs(UnmanagedType.BStr)] string templatename,
            [MarshalAs(UnmanagedType.BStr)] string start,
            [MarshalAs(UnmanagedType.BStr)] string end);

        /// <summary>
        /// startCmd and endCmd are marshaled as COM interface pointers, not as IDispatch.
        /// </summary>
        [DispId(17)]
        int GenerateStatusReportBitmap(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            [MarshalAs(UnmanagedType.BStr)] string templatename,
            [MarshalAs(UnmanagedType.Interface)] Command startCmd,
            [MarshalAs(UnmanagedType.Interface)] Command endCmd);

        #endregion Methods
    }
}
