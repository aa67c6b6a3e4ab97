/*
 * Gives the Common type library's objects their creatable managed faces. Each interface joins a
 * member interface with, for most, an event interface, so one reference both calls the object and
 * subscribes to its events. Where ComImport, a Guid and CoClass stand together, C# lets code write
 * new on the interface, and the runtime creates the named class and returns it cast to this
 * interface. Interfaces without those three attributes are ordinary managed interfaces that only
 * type a reference obtained elsewhere.
 */
using System.Runtime.InteropServices;

namespace Common
{
    /// <summary>
    /// new Action() creates an ActionClass, and the Guid is the interface identifier the runtime
    /// asks the object for when a COM reference is cast to Action.
    /// </summary>
    [ComImport]
    [Guid("A68E17F4-CF3C-4DD1-881C-D54CBB3B1057")]
    [CoClass(typeof(ActionClass))]
    public interface Action : IAction, IActionEvents_Event
    {
    }

    /// <summary>
    /// Condition lacks ComImport, Guid and CoClass, so it cannot be created with new; the same
    /// holds for ControlItemBoolean, ControlItemFloat, ControlItemFloatPair, ParameterBoolean and
    /// ParameterString.
    /// </summary>
    public interface Condition : ICondition, IConditionEvents_Event
    {
    }

    [ComImport]
    [Guid("4106CE1A-D248-45FF-9579-D119F3A7E7D4")]
    [CoClass(typeof(ConditionsClass))]
    public interface Conditions : IConditions
    {
    }

    public interface ControlItemBoolean : IControlItemBoolean, IControlItemBooleanEvents_Event
    {
    }

    public interface ControlItemFloat : IControlItemFloat, IControlItemFloatEvents_Event
    {
    }

    public interface ControlItemFloatPair : IControlItemFloatPair, IControlItemFloatPairEvents_Event
    {
    }

    /// <summary>
    /// The Ex member interface is named with its namespace and shares the event interface of
    /// ControlItemFloatPair, so both expose the same event set.
    /// </summary>
    [ComImport]
    [Guid("0A312298-CCB1-4CE4-9D2D-1DC116C12F76")]
    [CoClass(typeof(ControlItemFloatPairExClass))]
    public interface ControlItemFloatPairEx : Common.IControlItemFloatPairEx, IControlItemFloatPairEvents_Event
    {
    }

    [ComImport]
    [Guid("99F1102E-1C78-48DA-90A7-E3EF5EEC1697")]
    [CoClass(typeof(ControlItemIntegerClass))]
    public interface ControlItemInteger : Common.IControlItemInteger, IControlItemIntegerEvents_Event
    {
    }

    /// <summary>
    /// No event interface is joined here, so a RendarioCollection reference offers members only;
    /// RendarioObjectmodelObject, Conditions, the four table interfaces, Parameters and PersistData
    /// are alike in this.
    /// </summary>
    [ComImport]
    [Guid("FC7C5998-19E3-412E-A6C1-E7EC680EBD3F")]
    [CoClass(typeof(RendarioCollectionClass))]
    public interface RendarioCollection : Common.IRendarioCollection
    {
    }

    [ComImport]
    [Guid("A00AF8F7-2915-476D-9BD5-EBB9E1A5323E")]
    [CoClass(typeof(RendarioObjectmodelObjectClass))]
    public interface RendarioObjectmodelObject : Common.IRendarioObjectmodelObject
    {
    }

    [ComImport]
    [Guid("B38B95E2-A4D2-4051-BCC0-2C8DC485F1A7")]
    [CoClass(typeof(HintClass))]
    public interface Hint : Common.IHint, IHintEvents_Event
    {
    }

    [ComImport]
    [Guid("A2F46C77-FFC4-40D4-9157-052787C1C450")]
    [CoClass(typeof(ParameterFloatClass))]
    public interface ParameterFloat : IParameterFloat, IParameterFloatEvents_Event
    {
    }

    public interface ParameterBoolean : IParameterBoolean, IParameterBooleanEvents_Event
    {
    }

    public interface ParameterString : IParameterString, IParameterStringEvents_Event
    {
    }

    [ComImport]
    [Guid("086F7160-E96A-42D3-B659-8CB51D74739D")]
    [CoClass(typeof(InterfaceListClass))]
    public interface InterfaceList : IInterfaceList, IInterfaceListEvents_Event
    {
    }

    [ComImport]
    [Guid("7260C678-814B-42BB-86A1-077F03093C0D")]
    [CoClass(typeof(ParameterIntegerClass))]
    public interface ParameterInteger : IParameterInteger, IParameterIntegerEvents_Event
    {
    }

    [ComImport]
    [Guid("F0D09AEC-FBD2-49EE-B2F7-8428CA2DB2A0")]
    [CoClass(typeof(ParameterFloatPairClass))]
    public interface ParameterFloatPair : IParameterFloatPair, IParameterFloatPairEvents_Event
    {
    }

    [ComImport]
    [Guid("6C752583-3036-4425-8799-CDBBBF69C52D")]
    [CoClass(typeof(ParameterTable1D1DClass))]
    public interface ParameterTable1D1D : IParameterTable1D1D
    {
    }

    [ComImport]
    [Guid("0CFFE39D-EE34-49D7-B4A8-5AB480BEA3F2")]
    [CoClass(typeof(ParameterTable1D2DClass))]
    public interface ParameterTable1D2D : IParameterTable1D2D
    {
    }

    [ComImport]
    [Guid("48C91C3A-A11F-4216-A6FA-0D699DC8608C")]
    [CoClass(typeof(ParameterTable2D1DClass))]
    public interface ParameterTable2D1D : IParameterTable2D1D
    {
    }

    [ComImport]
    [Guid("C422386D-F907-4230-B66F-D962E88F18CA")]
    [CoClass(typeof(ParameterTable2D2DClass))]
    public interface ParameterTable2D2D : IParameterTable2D2D
    {
    }

    [ComImport]
    [Guid("AD1114F6-E8E6-4D56-8730-33A536EC574A")]
    [CoClass(typeof(ParametersClass))]
    public interface Parameters : IParameters
    {
    }

    [ComImport]
    [Guid("49BFD8F6-918B-4B43-BF27-4E59C4E2E5A7")]
    [CoClass(typeof(PersistDataClass))]
    public interface PersistData : IPersistData
    {
    }
}
