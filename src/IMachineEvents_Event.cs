namespace PCDLRN
{
    /// <summary>
    /// Managed events of a machine; MachineClass declares none.
    /// </summary>
    public interface IMachineEvents_Event
    {
    }
}
