/*
 * Declares the interfaces that managed code uses to create and call the control item and
 * instrument action objects. Each interface joins an item interface with an event interface: the
 * CP and FCL variants each add one, and the plain variant adds none. A single reference can
 * therefore both call the item and subscribe to its events. Where ComImport, Guid and CoClass are
 * present, the Guid is the interface ID queried when a COM object is cast to the interface, and
 * CoClass lets new on the interface create the named class. The three variants of one item kind
 * share one Guid.
 */
using System.Runtime.InteropServices;

namespace Common3
{
    /// <summary>
    /// Writing new CoRendarioBooleanControlItemCP() makes the compiler create
    /// CoRendarioBooleanControlItemCPClass and cast it to this interface. The compiler accepts new
    /// on an interface only when ComImport and CoClass are both present.
    /// </summary>
    [ComImport]
    [Guid("39718561-D59D-11D4-A7DA-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioBooleanControlItemCPClass))]
    public interface CoRendarioBooleanControlItemCP : IRendarioBooleanControlItem3, IRendarioBooleanControlItemCPEvents_Event
    {
    }

    /// <summary>
    /// The plain variant has the same Guid and item interface as the CP variant but no event
    /// interface. It offers calls only, with nothing to subscribe to.
    /// </summary>
    [ComImport]
    [Guid("39718561-D59D-11D4-A7DA-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioBooleanControlItemClass))]
    public interface CoRendarioBooleanControlItem : IRendarioBooleanControlItem3
    {
    }

    /// <summary>
    /// The FCL variant takes its events from IRendarioBooleanControlItem3FCLEvents_Event rather
    /// than the CP event interface. Its subscriptions therefore go to a different provider type,
    /// even though the event names are the same.
    /// </summary>
    [ComImport]
    [Guid("39718561-D59D-11D4-A7DA-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioBooleanControlItemFCLClass))]
    public interface CoRendarioBooleanControlItemFCL : IRendarioBooleanControlItem3, IRendarioBooleanControlItem3FCLEvents_Event
    {
    }

    [ComImport]
    [Guid("41CA20EB-C421-47DD-8004-C0907EF8DE62")]
    [CoClass(typeof(CoRendarioByteVectorControlItemCPClass))]
    public interface CoRendarioByteVectorControlItemCP : IRendarioByteVectorControlItem3, IRendarioByteVectorControlItemCPEvents_Event
    {
    }

    [ComImport]
    [Guid("84B0E3D2-4208-4123-BB41-AFEBC613D8C2")]
    [CoClass(typeof(CoRendarioFloatVectorControlItemFCLClass))]
    public interface CoRendarioFloatVectorControlItemFCL : IRendarioFloatVectorControlItem3, IRendarioFloatVectorControlItem3FCLEvents_Event
    {
    }

    /// <summary>
    /// Instrument action is the only kind here with a single variant. Its events report progress
    /// and executing state rather than value or limit changes.
    /// </summary>
    [ComImport]
    [Guid("E486F6C9-0E8D-4B90-93B7-2A9316234D85")]
    [CoClass(typeof(CoRendarioInstrumentActionCPClass))]
    public interface CoRendarioInstrumentActionCP : IRendarioInstrumentAction, IRendarioInstrumentActionCPEvents_Event
    {
    }

    [ComImport]
    [Guid("39718562-D59D-11D4-A7DA-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioIntegerControlItemCPClass))]
    public interface CoRendarioIntegerControlItemCP : IRendarioIntegerControlItem3, IRendarioIntegerControlItemCPEvents_Event
    {
    }

    [ComImport]
    [Guid("39718562-D59D-11D4-A7DA-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioIntegerControlItemClass))]
    public interface CoRendarioIntegerControlItem : IRendarioIntegerControlItem3
    {
    }

    [ComImport]
    [Guid("39718562-D59D-11D4-A7DA-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioIntegerControlItemFCLClass))]
    public interface CoRendarioIntegerControlItemFCL : IRendarioIntegerControlItem3, IRendarioIntegerControlItem3FCLEvents_Event
    {
    }

    [ComImport]
    [Guid("EFA9D4CD-995B-448E-8DA5-DD4B54F62517")]
    [CoClass(typeof(CoRendarioIntegerVectorControlItemCPClass))]
    public interface CoRendarioIntegerVectorControlItemCP : IRendarioIntegerVectorControlItem3, IRendarioIntegerVectorControlItemCPEvents_Event
    {
    }

    [ComImport]
    [Guid("EFA9D4CD-995B-448E-8DA5-DD4B54F62517")]
    [CoClass(typeof(CoRendarioIntegerVectorControlItemClass))]
    public interface CoRendarioIntegerVectorControlItem : IRendarioIntegerVectorControlItem3
    {
    }

    [ComImport]
    [Guid("EFA9D4CD-995B-448E-8DA5-DD4B54F62517")]
    [CoClass(typeof(CoRendarioIntegerVectorControlItemFCLClass))]
    public interface CoRendarioIntegerVectorControlItemFCL : IRendarioIntegerVectorControlItem3, IRendarioIntegerVectorControlItem3FCLEvents_Event
    {
    }

    /// <summary>
    /// The object-list, state, string and variant groups carry no ComImport, Guid or CoClass. They
    /// are ordinary managed interfaces with no interface ID of their own, and new cannot be applied
    /// to them; they only join the item interface with its event interface.
    /// </summary>
    public interface CoRendarioObjectListControlItemCP : IRendarioObjectListControlItem3, IRendarioObjectListControlItemCPEvents_Event
    {
    }

    public interface CoRendarioObjectListControlItem : IRendarioObjectListControlItem3
    {
    }

    public interface CoRendarioObjectListControlItemFCL : IRendarioObjectListControlItem3, IRendarioObjectListControlItem3FCLEvents_Event
    {
    }

    public interface CoRendarioStateControlItemCP : IRendarioStateControlItem3, IRendarioStateControlItemCPEvents_Event
    {
    }

    public interface CoRendarioStateControlItem : IRendarioStateControlItem3
    {
    }

    public interface CoRendarioStateControlItemFCL : IRendarioStateControlItem3, IRendarioStateControlItem3FCLEvents_Event
    {
    }

    public interface CoRendarioStringControlItemCP : IRendarioStringControlItem3, IRendarioStringControlItemCPEvents_Event
    {
    }

    public interface CoRendarioStringControlItem : IRendarioStringControlItem3
    {
    }

    public interface CoRendarioStringControlItemFCL : IRendarioStringControlItem3, IRendarioStringControlItem3FCLEvents_Event
    {
    }

    public interface CoRendarioVariantControlItemCP : IRendarioVariantControlItem3, IRendarioVariantControlItemCPEvents_Event
    {
    }

    public interface CoRendarioVariantControlItem : IRendarioVariantControlItem3
    {
    }

    public interface CoRendarioVariantControlItemFCL : IRendarioVariantControlItem3, IRendarioVariantControlItem3FCLEvents_Event
    {
    }

    /// <summary>
    /// Float items take the general control-item event interfaces, the CP one here and the FCL one
    /// below. These add OnSensitivityChanged to the value, controllable and limits events.
    /// </summary>
    [ComImport]
    [Guid("0DB15882-D009-11D4-A7D3-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioFloatControlItemCPClass))]
    public interface CoRendarioFloatControlItemCP : IRendarioFloatControlItem3, IRendarioControlItemCPEvents_Event
    {
    }

    [ComImport]
    [Guid("0DB15882-D009-11D4-A7D3-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioFloatControlItemClass))]
    public interface CoRendarioFloatControlItem : IRendarioFloatControlItem3
    {
    }

    [ComImport]
    [Guid("0DB15882-D009-11D4-A7D3-00C04F9D47EF")]
    [CoClass(typeof(CoRendarioFloatControlItemFCLClass))]
    public interface CoRendarioFloatControlItemFCL : IRendarioFloatControlItem3, IRendarioControlItemFCLEvents_Event
    {
    }

    /// <summary>
    /// This interface shares its Guid with CoRendarioFloatVectorControlItemFCL and
    /// CoRendarioFloatVectorControlItemCP, so a cast to any of the three queries the same interface
    /// ID.
    /// </summary>
    [ComImport]
    [Guid("84B0E3D2-4208-4123-BB41-AFEBC613D8C2")]
    [CoClass(typeof(CoRendarioFloatVectorControlItemClass))]
    public interface CoRendarioFloatVectorControlItem : IRendarioFloatVectorControlItem3
    {
    }

    [ComImport]
    [Guid("84B0E3D2-4208-4123-BB41-AFEBC613D8C2")]
    [CoClass(typeof(CoRendarioFloatVectorControlItemCPClass))]
    public interface CoRendarioFloatVectorControlItemCP : IRendarioFloatVectorControlItem3, IRendarioFloatVectorControlItemCPEvents_Event
    {
    }

    [ComImport]
    [Guid("41CA20EB-C421-47DD-8004-C0907EF8DE62")]
    [CoClass(typeof(CoRendarioByteVectorControlItemClass))]
    public interface CoRendarioByteVectorControlItem : IRendarioByteVectorControlItem3
    {
    }

    [ComImport]
    [Guid("41CA20EB-C421-47DD-8004-C0907EF8DE62")]
    [CoClass(typeof(CoRendarioByteVectorControlItemFCLClass))]
    public interface CoRendarioByteVectorControlItemFCL : IRendarioByteVectorControlItem3, IRendarioByteVectorControlItem3FCLEvents_Event
    {
    }
}
