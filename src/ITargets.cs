/*
 * Declares a dispatch-only COM collection addressed by integer number, with _Item at dispatch ID 0
 * as the default member; Add takes two doubles and, unlike ITips.Add, returns nothing.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("2B25D782-AE2B-4EA0-BF00-E187C407A953")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("_Item")]
    public interface ITargets
    {
        #region Methods

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Target Item(int Num);

        [DispId(6)]
        void Remove(int Num);

        [DispId(7)]
        void Add(double a, double b);

        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Target _Item(int Num);

        #endregion Methods
    }
}
