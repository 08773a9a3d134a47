/*
 * Declares a dispatch-only COM collection whose lookups take a name or number as a VARIANT, while
 * Remove takes only an int; _Item at dispatch ID 0 is the default member, and Add returns an int.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("FCCF1AC7-FA24-11D1-94DC-0060084043B5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("_Item")]
    public interface ITips
    {
        #region Methods

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tip Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        [DispId(6)]
        void Remove(int Num);

        [DispId(7)]
        int Add(double a, double b);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Tip _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        #endregion Methods
    }
}
