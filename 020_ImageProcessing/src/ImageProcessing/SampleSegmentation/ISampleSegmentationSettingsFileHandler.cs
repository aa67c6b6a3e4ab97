/*
 * Reads and writes SampleSegmentationSettings either to a file path or to an in-memory string,
 * with each read method matching a write method.
 */
namespace ImageProcessing.SampleSegmentation
{
    public interface ISampleSegmentationSettingsFileHandler
    {
        SampleSegmentationSettings ReadFromFile(string sourceFile);

        SampleSegmentationSettings ReadFromMemory(string serializedString);

        void WriteToFile(SampleSegmentationSettings settings, string targetFile);

        string WriteToMemory(SampleSegmentationSettings settings);
    }
}
