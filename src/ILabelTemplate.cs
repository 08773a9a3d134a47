namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface whose dispatch ids match LabelTemplateClass; changing one without the other
    /// breaks binding.
    /// </summary>
    [ComImport]
    [Guid("D2238FFC-62B4-4137-B94A-7351937C0FD6")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILabelTemplate
    {
        #region Methods

        [DispId(7)]
        bool Save();

        [DispId(8)]
        bool SaveAs([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(9)]
        void Close();

        #endregion Methods
    }
}
