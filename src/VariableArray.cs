namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("F1178DE8-F5B1-48A4-991D-ECA1F85B3031")]
    public interface VariableArray
    {
    }
}
