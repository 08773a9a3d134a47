namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: a caller's `new LabelTemplates()` creates a LabelTemplatesClass.
    /// </summary>
    [ComImport]
    [Guid("BD59B8F8-B22B-4826-A8AA-D533E324231D")]
    [CoClass(typeof(LabelTemplatesClass))]
    public interface LabelTemplates : ILabelTemplates
    {
    }
}
