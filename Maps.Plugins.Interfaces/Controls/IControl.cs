using System;
using System.Windows.Controls;

namespace Maps.Plugins.Interfaces.Controls
{
    /// <summary>
    /// A control that a plugin gives the host to show; the interface it implements says where.
    /// </summary>
    public interface IControl
    {
        Control Control { get; }

        Guid PluginGuid { get; }
    }

    /// <summary>
    /// A control for the host's toolbar.
    /// </summary>
    public interface IToolbarControl : IControl
    {
    }

    /// <summary>
    /// A control for the microscope panel.
    /// </summary>
    public interface IMicroscopeControl : IControl
    {
    }

    /// <summary>
    /// A tab of the tile set editor, shown for the layers it can serve. Tabs are ordered by
    /// RequestedPositionInUi, lowest first.
    /// </summary>
    public interface ITileLayerEditControl : IControl
    {
        string Header { get; }

        string HeaderImageResourceString { get; }

        int RequestedPositionInUi { get; }

        bool CanServe(ITileLayer layer);
    }

    /// <summary>
    /// The main tab of the tile set editor.
    /// </summary>
    public interface ITileLayerMainEditControl : ITileLayerEditControl
    {
    }

    /// <summary>
    /// The tab of the tile set editor with the advanced acquisition parameters.
    /// </summary>
    public interface IAdvancedAcquisitionParametersControl : ITileLayerEditControl
    {
    }

    /// <summary>
    /// The editor of the templates it can serve; Serve binds it to one template.
    /// </summary>
    public interface ITileSetTemplateControl : IControl
    {
        bool CanServe(ITileSetTemplate template);

        void Serve(ITileSetTemplate template);

        bool TemplateIsNew { get; set; }
    }

    /// <summary>
    /// An action that a plugin adds to the host's user interface.
    /// </summary>
    public interface IAction
    {
    }
}
