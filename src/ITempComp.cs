/*
 * Declares a dispatch-only COM interface that sets and reads an X, Y, Z origin; GetOrigin fills
 * its three ref doubles and returns a bool.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("D0BC0E6D-AA4C-11D2-9158-00C04F796327")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITempComp
    {
        #region Methods

        [DispId(6)]
        bool SetOrigin(double X, double Y, double Z);

        [DispId(7)]
        bool GetOrigin(ref double X, ref double Y, ref double Z);

        #endregion Methods
    }
}
