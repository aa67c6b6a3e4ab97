namespace CommonImaging
{
    /// <summary>
    /// The interfaces of this type library that the files name but do not hold. No member of them shows
    /// here and their Guids do not either, so they are declared without ComImport and empty.
    /// </summary>
    public interface IRectangle
    {
    }

    public interface IRectangleInt
    {
    }

    public interface ICoordinate
    {
    }

    public interface ICoordinateInt
    {
    }

    public interface CoordinateFloat
    {
    }

    public interface FloatVector2D
    {
    }

    public interface SizeInt
    {
    }

    public interface RangeFloat
    {
    }

    public interface LUTEntry
    {
    }

    public interface Resolution
    {
    }
}
