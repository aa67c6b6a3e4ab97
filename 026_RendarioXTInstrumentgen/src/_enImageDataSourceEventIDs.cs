namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Additional enums needed for .Net client build. 
    /// These enums are not defined in tlb.
    /// </summary>
    public enum _enImageDataSourceEventIDs
    {
        /// <summary>
        /// Event numbers are fixed by the device interface; keep each value as is and append new
        /// IDs after the highest.
        /// </summary>
        event_DataSource_StateChanged = 1,
        event_DataSource_AttachedDetectorChanged = 2,
        event_DataSource_DetectorApplicationChanged = 3,
        event_DataSource_AttachedImageChanged = 4,
        event_DataSource_ControllableChanged = 5,
        event_DataSource_StartableChanged = 6,
        event_DataSource_DriftCorrectedChanged = 7
    }
}
