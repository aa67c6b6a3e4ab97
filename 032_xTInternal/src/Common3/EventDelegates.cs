/*
 * Declares the handler delegate types that the object-list, state, string and variant event
 * interfaces use as their event types. The CP handlers receive typed arguments, with the enum
 * types coming from the xTInternal namespace. Every FCL handler here takes two ints.
 * ComVisible(false) keeps these delegates out of any type library exported from the assembly.
 */
using System.Runtime.InteropServices;
using xTInternal;

namespace Common3
{
    [ComVisible(false)]
    public delegate void IRendarioObjectListControlItemCPEvents_OnListChangedEventHandler();

    [ComVisible(false)]
    public delegate void IRendarioObjectListControlItemCPEvents_OnControllableChangedEventHandler(int A_1);

    /// <summary>
    /// This is the handler type for OnValueChanged on the state CP events. The string CP
    /// counterpart takes a string where this one takes an int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRendarioStateControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue A_1, int A_2);

    [ComVisible(false)]
    public delegate void IRendarioStateControlItemCPEvents_OnControllableChangedEventHandler(int A_1);

    /// <summary>
    /// The state CP limits handler gets two ints besides the enumRendarioCILimits value, while the
    /// variant FCL limits handler gets only two ints.
    /// </summary>
    [ComVisible(false)]
    public delegate void IRendarioStateControlItemCPEvents_OnLimitsChangedEventHandler(enumRendarioCILimits A_1, int A_2, int A_3);

    [ComVisible(false)]
    public delegate void IRendarioStateControlItemCPEvents_OnStateStatusChangedEventHandler(int A_1, enumRendarioCIStateStatus A_2);

    [ComVisible(false)]
    public delegate void IRendarioStringControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue A_1, string A_2);

    [ComVisible(false)]
    public delegate void IRendarioStringControlItemCPEvents_OnControllableChangedEventHandler(int A_1);

    [ComVisible(false)]
    public delegate void IRendarioStringControlItem3FCLEvents_OnValueChangedEventHandler(int A_1, int A_2);

    [ComVisible(false)]
    public delegate void IRendarioStringControlItem3FCLEvents_OnControllableChangedEventHandler(int A_1, int A_2);

    [ComVisible(false)]
    public delegate void IRendarioVariantControlItem3FCLEvents_OnValueChangedEventHandler(int A_1, int A_2);

    [ComVisible(false)]
    public delegate void IRendarioVariantControlItem3FCLEvents_OnControllableChangedEventHandler(int A_1, int A_2);

    [ComVisible(false)]
    public delegate void IRendarioVariantControlItem3FCLEvents_OnLimitsChangedEventHandler(int A_1, int A_2);

    [ComVisible(false)]
    public delegate void IRendarioObjectListControlItem3FCLEvents_OnControllableChangedEventHandler(int A_1, int A_2);

    [ComVisible(false)]
    public delegate void IRendarioObjectListControlItem3FCLEvents_OnListChangedEventHandler(int A_1, int A_2);
}
