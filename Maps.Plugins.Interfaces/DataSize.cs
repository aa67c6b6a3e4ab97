namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Disk space that data needs: the bytes and the number of files they are spread over.
    /// Estimates of parts of a layer add up with +.
    /// </summary>
    public struct DataSize
    {
        public DataSize(long bytes, long files)
        {
            Bytes = bytes;
            Files = files;
        }

        public long Bytes { get; }

        public long Files { get; }

        public static DataSize operator +(DataSize a, DataSize b)
        {
            return new DataSize(a.Bytes + b.Bytes, a.Files + b.Files);
        }
    }
}
