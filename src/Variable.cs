namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The IVariable a host call returns or takes.
    /// </summary>
    [ComImport]
    [Guid("E25251FE-27E8-4D8B-8852-98C9538A6061")]
    public interface Variable : IVariable
    {
    }
}
