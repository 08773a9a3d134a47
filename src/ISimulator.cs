/*
 * Declares a hidden, dispatch-only COM interface of three parameterless void methods; FHidden only
 * keeps it out of type-library browsers and does not restrict calls.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("B399BB60-5B6E-4302-A36F-9DBBEC842290")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISimulator
    {
        #region Methods

        [DispId(9)]
        void Rewind();

        [DispId(10)]
        void ResetMachineTransform();

        [DispId(11)]
        void RefreshUserInputs();

        #endregion Methods
    }
}
