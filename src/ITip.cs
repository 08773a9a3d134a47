/*
 * Declares a dispatch-only COM interface exposing one parameterless void method at dispatch ID 23.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("FCCF1ACA-FA24-11D1-94DC-0060084043B5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITip
    {
        #region Methods

        [DispId(23)]
        void ResetMeasToTheo();

        #endregion Methods
    }
}
