// Types of this type library that these files name but hold nowhere. No member of them shows here and
// their Guids do not either, so they are declared empty and without ComImport.

namespace Common3
{
    public interface IRendarioObjectListControlItem3
    {
    }

    public interface IRendarioStateControlItem3
    {
    }

    public interface IRendarioStringControlItem3
    {
    }

    public interface IRendarioVariantControlItem3
    {
    }
}
