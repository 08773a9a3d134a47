namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only passed and returned by the host; no call of its own is made through it here.
    /// </summary>
    [ComImport]
    [Guid("D021DAEE-5CBC-4134-8C7A-1CDEA9D25A87")]
    public interface Command
    {
    }
}
