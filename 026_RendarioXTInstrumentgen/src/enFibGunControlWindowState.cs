namespace Rendario.XT.Instrument.gen
{
    // CR24658 - Extracted and converted to .Net from idl file tLibFibGunControl.idl
    public enum enFibGunControlWindowState
    {
        /// <summary>
        /// The states nest: outer window only is 1, inside both windows is 2.
        /// </summary>
        enFibGunControlWindowState_NOTINWINDOWS = 0,
        enFibGunControlWindowState_INOUTERWINDOW = 1,
        enFibGunControlWindowState_INBOTHWINDOWS = 2
    }
}
