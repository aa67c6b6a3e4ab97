// The common types of the microscope server, newer generation: the names its instrument and pattern
// libraries use, declared as the older generation (032, namespace Common) declares them, with the same
// Guids. The classes behind them are not part of this library.

using System.Runtime.InteropServices;

namespace Rendario.XT.Common.gen
{
    /// <summary>
    /// Handler for IConditionEvents_Event.OnStateChanged. ComVisible(false) keeps this delegate out
    /// of what COM sees, so it is used only by .NET subscribers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IConditionEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In] bool State);

    /// <summary>
    /// Handler for the _OnSynchronizedChanged event of IConditionEvents_Event; like the state
    /// handler, it receives a single bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IConditionEvents__OnSynchronizedChangedEventHandler([System.Runtime.InteropServices.In] bool State);

    /// <summary>
    /// The enAccessType passed here can be enAccessTypeUndefined (-1) as well as read (1), write
    /// (2) or read-write (3).
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IParameterBooleanEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    [ComVisibleAttribute(false)]
    public delegate void IParameterBooleanEvents_OnValueChangedEventHandler([InAttribute()] bool newValue);

    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    /// <summary>
    /// Both bounds arrive in one call, the same pair that IParameterFloat.Limits returns through
    /// its out parameters.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatEvents_OnLimitsChangedEventHandler([InAttribute()] double MinValue, [InAttribute()] double MaxValue);

    [ComVisibleAttribute(false)]
    public delegate void IParameterFloatEvents_OnValueChangedEventHandler([InAttribute()] double newValue);

    [ComVisibleAttribute(false)]
    public delegate void IParameterIntegerEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    /// <summary>
    /// Integer form of the float limits handler, with int bounds as IParameterInteger.Limits gives
    /// them.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IParameterIntegerEvents_OnLimitsChangedEventHandler([InAttribute()] int MinValue, [InAttribute()] int MaxValue);

    [ComVisibleAttribute(false)]
    public delegate void IParameterIntegerEvents_OnValueChangedEventHandler([InAttribute()] int newValue);

    [ComVisibleAttribute(false)]
    public delegate void IParameterStringEvents_OnAccessibleChangedEventHandler([InAttribute()] enAccessType AccessType);

    /// <summary>
    /// The new value is marshaled as a COM BSTR, as the string members of the interfaces are.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IParameterStringEvents_OnValueChangedEventHandler([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Value);
}
