namespace Plugin.Cryo.AutoTemBridge.Interfaces
{
    /// <summary>
    /// Where a lamella site stands in milling; a site file names it by the member's name. None is
    /// the status of a site whose file gives none.
    /// </summary>
    public enum ELamellaStatus
    {
        None
    }
}
