using System.Runtime.InteropServices;
using xTInternal;

namespace Common3
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioStateControlItemCPEvents
    {
        void OnValueChanged(enumRendarioCIValue A_1, int A_2);
        void OnControllableChanged(int A_1);
        void OnLimitsChanged(enumRendarioCILimits A_1, int A_2, int A_3);
        void OnStateStatusChanged(int A_1, enumRendarioCIStateStatus A_2);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioStringControlItemCPEvents
    {
        void OnValueChanged(enumRendarioCIValue A_1, string A_2);
        void OnControllableChanged(int A_1);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioVariantControlItem3FCLEvents
    {
        void OnValueChanged(int A_1, int A_2);
        void OnControllableChanged(int A_1, int A_2);
        void OnLimitsChanged(int A_1, int A_2);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioObjectListControlItem3FCLEvents
    {
        void OnControllableChanged(int A_1, int A_2);
        void OnListChanged(int A_1, int A_2);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioObjectListControlItemCPEvents
    {
        void OnListChanged();
        void OnControllableChanged(int A_1);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioStringControlItem3FCLEvents
    {
        void OnValueChanged(int A_1, int A_2);
        void OnControllableChanged(int A_1, int A_2);
    }
}
