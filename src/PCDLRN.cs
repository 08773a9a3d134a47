/*
 * Declares managed classes that stand in for creatable COM classes, along with plain enums. Each
 * extern method has no managed body: a call is routed at run time to the COM object behind the
 * class and picked out by its DispId. The collection classes return elements through Item or
 * _Item. The one with DispId 0 is the default member named in DefaultMember, so late-bound callers
 * can index the collection without a method name.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// ComImport with a Guid lets `new LabelTemplateClass()` create the COM object, and
    /// ClassInterface None means calls go only through the implemented interfaces. Close is an
    /// ordinary call here, so creating, saving and closing a template are separate steps the caller
    /// must order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Name"), Guid("D7954947-6BB2-4576-B613-FB08D0F24668"), ClassInterface(ClassInterfaceType.None)]
    public class LabelTemplateClass : ILabelTemplate, LabelTemplate
    {
        /// <summary>
        /// Reports success as a bool instead of throwing, so callers must check the result
        /// themselves.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Save();
        /// <summary>
        /// The file name is marshalled as a BSTR, so the managed string is copied into a COM string
        /// for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern bool SaveAs([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
    }

    /// <summary>
    /// Hands out LabelTemplate objects, either by opening a file, creating a new one, or looking
    /// one up.
    /// </summary>
    [Guid("D1B75762-12F4-43FF-917D-DEDBB93BA3BB"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, DefaultMember("_Item")]
    public class LabelTemplatesClass : ILabelTemplates, LabelTemplates
    {
        /// <summary>
        /// The returned interface is a live COM object, not a managed copy. Saving or closing it
        /// acts on that object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LabelTemplate Open([MarshalAs(UnmanagedType.BStr)] string FileName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern LabelTemplate Add();
        /// <summary>
        /// The argument is marshalled as a VARIANT, so any boxed value can be passed, such as a
        /// string or an int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LabelTemplate Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// Shares its argument type with Item. DispId 0 makes this the member a late-bound call
        /// reaches when no name is given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LabelTemplate _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }

    /// <summary>
    /// The members have explicit numbers starting at 1, so default(MOVEDIRECTION), which is 0,
    /// matches none of them.
    /// </summary>
    public enum MOVEDIRECTION
    {
        PCD_CLOCKWISE = 1,
        PCD_COUNTERCLOCKWISE = 2,
        PCD_SHORTEST = 3
    }

    /// <summary>
    /// The explicit literals fix each member's integer, so reordering the declarations changes
    /// nothing, but editing a number changes the value passed on.
    /// </summary>
    public enum MOVETYPE
    {
        PCD_CLEARPLANE = 90,
        PCD_INCREMENT = 91,
        PCD_CIRCULAR = 92,
        PCD_POINT = 93,
        PCD_ROTAB = 94
    }

    /// <summary>
    /// ComSourceInterfaces names IMachineEvents as the event source, and implementing
    /// IMachineEvents_Event lets managed handlers subscribe to events raised by the COM object.
    /// </summary>
    [ComImport, Guid("72555406-EC03-11D1-94C4-0060084043B5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("PCDLRN.IMachineEvents\0\0"), ClassInterface(ClassInterfaceType.None), DefaultMember("_Name")]
    public class MachineClass : IMachine, Machine, IMachineEvents_Event
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern VariableArray GetArray();
        /// <summary>
        /// The result arrays are passed by value as interface pointers, not by ref. Any results can
        /// only come back through the objects the caller supplies.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ExecuteCustomCommand(int CommandNumber, [MarshalAs(UnmanagedType.Interface)] VariableArray InputIntArray, [MarshalAs(UnmanagedType.Interface)] VariableArray InputDoubleArray, [MarshalAs(UnmanagedType.Interface)] VariableArray OutputIntArray, [MarshalAs(UnmanagedType.Interface)] VariableArray OutputDoubleArray);
        /// <summary>
        /// These three take no arguments and return nothing, so any effect shows only in the COM
        /// object's state.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertMovePoint();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void DeletePoint();
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PressDone();
    }

    /// <summary>
    /// NotAvailable sits below zero, and MachineNotConnected is 0, so an uninitialised field of
    /// this type reads as MachineNotConnected rather than NotAvailable.
    /// </summary>
    public enum MachineConnectionStatus
    {
        NotAvailable = -1,
        MachineNotConnected = 0,
        MachineConnecting = 1,
        MachineConnected = 2,
        MachineDisconnecting = 3,
        MachineHoming = 4
    }

    /// <summary>
    /// Like LabelTemplatesClass, lookups take a VARIANT and the DispId 0 member serves as the
    /// default member.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("72555409-EC03-11D1-94C4-0060084043B5"), ComImport, DefaultMember("_Item")]
    public class MachinesClass : IMachines, Machines
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern Machine Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        public virtual extern Machine _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }

    /// <summary>
    /// Unlike the name-or-number collections, Item here takes only an int index.
    /// </summary>
    [Guid("9C02DFAE-3477-4F1B-B7F5-F0500BF77E9F"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class MarkedSetInfoListClass : IMarkedSetInfoList, MarkedSetInfoList
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern MarkedSetInfo Item(int __MIDL__IMarkedSetInfoList0000);
    }

    /// <summary>
    /// Calibrate returns an int rather than a bool. What its values mean is decided by the COM
    /// object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("112BE1A6-C99B-11D5-ACCD-004005A2DBB9"), ComImport]
    public class MasterSlaveDlgClass : IMasterSlaveDialog, MasterSlaveDlg
    {
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Calibrate();
    }

    /// <summary>
    /// Item takes an int index and returns a MiniroutineInfo interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport, Guid("46A47F87-988C-487D-90F2-5E412BD6C672")]
    public class MiniroutineInfoListClass : IMiniroutineInfoList, MiniroutineInfoList
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern MiniroutineInfo Item(int __MIDL__IMiniroutineInfoList0000);
    }

    /// <summary>
    /// GetSize reports the element count, which bounds the indexes a caller passes to Item.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("1C490271-7071-4640-8DF2-41230B3491CC"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MiniroutineTimeInfoListClass : IMiniroutineTimeInfoList, MiniroutineTimeInfoList
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern MiniroutineTimeInfo Item(int __MIDL__IMiniroutineTimeInfoList0000);
        /// <summary>
        /// Each call goes to the COM object, so caching the size in a loop saves repeated
        /// cross-boundary calls.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSize();
    }
}
