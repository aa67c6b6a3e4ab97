/*
 * Four Tem toolbar constants, each "TemToolbarIdentifiers" plus its member name.
 * RunEucentricButton and StopEucentricButton differ only in the Run or Stop word.
 */
namespace Maps.AutomationIdentifiers.Plugins.Tem
{
    public static class ToolbarIdentifiers
    {
        public const string RunEucentricButton = "TemToolbarIdentifiersRunEucentricButton";

        public const string StopEucentricButton = "TemToolbarIdentifiersStopEucentricButton";

        public const string SnapshotButton = "TemToolbarIdentifiersSnapshotButton";

        public const string MagnificationAlignmentButton = "TemToolbarIdentifiersMagnificationAlignmentButton";
    }
}
