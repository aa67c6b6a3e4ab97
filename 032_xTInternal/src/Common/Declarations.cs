// Types of this type library that these files name but hold nowhere. No member of them shows here and
// their Guids do not either, so they are declared empty and without ComImport.

namespace Common
{
    public interface ICondition
    {
    }

    public interface IControlItem
    {
    }

    public interface IControlItemBoolean
    {
    }

    public interface IControlItemBooleanEvents
    {
    }

    public interface IControlItemFloat
    {
    }

    public interface IControlItemFloatEvents
    {
    }

    public interface IControlItemFloatPair
    {
    }

    public interface IDefaultBoolean
    {
    }

    public interface IDefaultFloat
    {
    }

    public interface IDefaultInteger
    {
    }

    public interface IParameterBoolean
    {
    }

    public interface IParameterString
    {
    }
}
