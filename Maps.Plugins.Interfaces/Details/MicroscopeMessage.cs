namespace Maps.Plugins.Interfaces.Details
{
    /// <summary>
    /// A message about the microscope's state, shown in the host's status list.
    /// </summary>
    public class MicroscopeMessage
    {
    }
}
