namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new LabelControls()` creates a LabelControlsClass.
    /// </summary>
    [ComImport]
    [Guid("37E76F22-F963-49FB-9D07-1288539AC98F")]
    [CoClass(typeof(LabelControlsClass))]
    public interface LabelControls : ILabelControls
    {
    }
}
