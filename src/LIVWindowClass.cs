/*
 * Declares the creatable COM class that implements ILIVWindow; ClassInterfaceType.None generates
 * no class interface, so calls go through the implemented interfaces.
 */
namespace PCDLRN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("D0BC0E7E-AA4C-11D2-9158-00C04F796326")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LIVWindowClass : ILIVWindow, LIVWindow
    {
        #region Methods

        /// <summary>
        /// The method has no managed body; extern with InternalCall lets the runtime forward the
        /// call to the underlying COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void LIVTabShow([In] int show);

        #endregion Methods
    }
}
