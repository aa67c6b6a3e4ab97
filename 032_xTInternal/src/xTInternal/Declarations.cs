// Types of this type library that these files name but hold nowhere. No member of them shows here and
// their Guids do not either, so they are declared empty and without ComImport.

namespace xTInternal
{
    public interface Filter
    {
    }

    public enum xTMedium
    {
    }
}

namespace xTLib
{
    public enum xTError
    {
    }
}
