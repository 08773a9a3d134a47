namespace PCDLRN
{
    /// <summary>
    /// The kind of object LabelControls.Add creates; it crosses the COM boundary as an integer.
    /// </summary>
    public enum ENUM_REPORT_TEMPLATE_OBJECTS
    {
    }
}
