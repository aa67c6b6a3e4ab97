namespace Memento
{
    /// <summary>
    /// The interfaces of this type library that the files name but do not hold. No member of them shows
    /// here and their Guids do not either, so they are declared without ComImport and empty.
    /// </summary>
    public interface MementoItemCollection
    {
    }
}
