using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;

namespace Rendario.Applications.Perseus.Project
{
    /// <summary>
    /// Label and depth of one z plane; the depth is null until one is given.
    /// </summary>
    public class PlaneInfo : IPlaneInfo
    {
        public PlaneInfo(string label, Length? depth)
        {
            Label = label;
            Depth = depth;
        }

        public string Label { get; }

        public Length? Depth { get; }
    }
}
