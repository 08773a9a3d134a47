/*
 * Declares a dual COM interface, callable through its vtable or by dispatch ID, with one method
 * taking an int.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("D0BC0E75-AA4C-11D2-9158-00C04F796329")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILIVWindow
    {
        #region Methods

        [DispId(7)]
        void LIVTabShow([In] int show);

        #endregion Methods
    }
}
