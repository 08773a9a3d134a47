namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new LabelTemplate()` creates a LabelTemplateClass.
    /// </summary>
    [ComImport]
    [Guid("D2238FFC-62B4-4137-B94A-7351937C0FD6")]
    [CoClass(typeof(LabelTemplateClass))]
    public interface LabelTemplate : ILabelTemplate
    {
    }
}
