namespace ClassifiedResult.Interface.DataSource
{
    /// <summary>
    /// One tile of a measurement's data set, as the particle splitters take it.
    /// </summary>
    public interface ITile
    {
    }

    /// <summary>
    /// The tiles of a measurement that particles are found in.
    /// </summary>
    public interface IDataSet
    {
    }
}
