/*
 * Declares six dispatch event interfaces that a COM control item source calls on a sink when a
 * value, controllability, limits, state status or list changes. The CP interfaces pass enums and
 * typed values, while the 3FCL interfaces pass a pair of ints for each event.
 */
using System.Runtime.InteropServices;
using xTInternal;

namespace Common3
{
    [Guid("829D66DB-93D0-449F-A5DB-DD8982ABE569")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioStateControlItemCPEvents
    {
        /// <summary>
        /// The source calls this through IDispatch, so parameter order and types must match what it
        /// sends; changing them affects every sink that implements the interface.
        /// </summary>
        void OnValueChanged(enumRendarioCIValue A_1, int A_2);
        void OnControllableChanged(int A_1);
        void OnLimitsChanged(enumRendarioCILimits A_1, int A_2, int A_3);
        void OnStateStatusChanged(int A_1, enumRendarioCIStateStatus A_2);
    }

    [Guid("9E082ACD-B4AF-4BDF-A305-B3DBD2425B30")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioStringControlItemCPEvents
    {
        /// <summary>
        /// Same shape as the state item's value event, but the value arrives as a string.
        /// </summary>
        void OnValueChanged(enumRendarioCIValue A_1, string A_2);
        void OnControllableChanged(int A_1);
    }

    [Guid("E6AB2804-3CC2-4DCE-9B0E-869AFEF61AA0")]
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

    [Guid("3FD6AB36-F89A-4D53-9D2C-1E5CA36A7ABC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioObjectListControlItemCPEvents
    {
        /// <summary>
        /// Carries no argument, so a handler learns only that the list changed.
        /// </summary>
        void OnListChanged();
        void OnControllableChanged(int A_1);
    }

    [Guid("2B905823-7BB4-462F-9310-330B5DCF2C60")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioStringControlItem3FCLEvents
    {
        void OnValueChanged(int A_1, int A_2);
        void OnControllableChanged(int A_1, int A_2);
    }
}
