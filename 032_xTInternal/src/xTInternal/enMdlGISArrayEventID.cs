/*
 * Six GIS array event codes numbered 1 to 6; zero is left unnamed.
 */
namespace xTInternal
{
    public enum enMdlGISArrayEventID : int
    {
        event_GISArrayChanged = 1,
        event_GISArrayError = 2,
        event_GISArrayOpened = 3,
        event_GISArrayClosed = 4,
        event_GISArrayInserted = 5,
        event_GISArrayRetracted = 6
    }
}
