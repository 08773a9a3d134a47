namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ITip a host call returns or takes.
    /// </summary>
    [ComImport]
    [Guid("FCCF1ACA-FA24-11D1-94DC-0060084043B5")]
    public interface Tip : ITip
    {
    }
}
