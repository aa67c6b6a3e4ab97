/*
 * Gives each ViewServerLib coclass an interface that C# can create with new: CoClass names the
 * class created, Guid is the interface IID, and each interface also inherits an events interface,
 * so one reference can call methods and take += handlers.
 */
using System.Runtime.InteropServices;

namespace ViewServerLib
{
    /// <summary>
    /// new Beam3() creates a Beam3Class and hands it back typed as Beam3.
    /// </summary>
    [ComImport]
    [Guid("3A261001-7D59-495D-AFC4-A8C26AED7FD3")]
    [CoClass(typeof(Beam3Class))]
    public interface Beam3 : IBeam3, IBeam3Events_Event
    {
    }

    [ComImport]
    [Guid("55B9CE78-C4E9-497A-80ED-5957BA133132")]
    [CoClass(typeof(BeamClass))]
    public interface Beam : IBeam, IBeamEvents_Event
    {
    }

    [ComImport]
    [Guid("7A19B02A-9183-41EC-A1ED-672D71F7441A")]
    [CoClass(typeof(DatasourcesClass))]
    public interface Datasources : IDataSources, IDataSourcesEvents_Event
    {
    }

    [ComImport]
    [Guid("91042EAD-E686-48DA-9EBD-EADAB6224CFE")]
    [CoClass(typeof(DetectorModeClass))]
    public interface DetectorMode : IDetectorMode, IDetectorModeEvents_Event
    {
    }

    [ComImport]
    [Guid("128DEB6C-CB87-47E5-BCAB-69773E869E1C")]
    [CoClass(typeof(ViewClass))]
    public interface View : IView, IViewEvents_Event
    {
    }

    /// <summary>
    /// ViewServer3 and ViewServer are distinct coclasses with different event sets, not one type in
    /// two forms.
    /// </summary>
    [ComImport]
    [Guid("1E1E69BF-079F-4828-AC08-B05980159EAB")]
    [CoClass(typeof(ViewServer3Class))]
    public interface ViewServer3 : IViewServer3, IViewServer3Events_Event
    {
    }

    [ComImport]
    [Guid("6F168433-BB4C-4F73-97AE-30CCEA2E414F")]
    [CoClass(typeof(ViewServerClass))]
    public interface ViewServer : IViewServer, IViewServerEvents_Event
    {
    }

    [ComImport]
    [Guid("9FBB0A90-79D7-4C5E-8EE0-75196EF3F520")]
    [CoClass(typeof(ViewsClass))]
    public interface Views : IViews, IViewsEvents_Event
    {
    }
}
