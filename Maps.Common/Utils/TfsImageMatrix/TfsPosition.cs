using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Common.Utils.TfsImageMatrix
{
    /// <summary>
    /// A position read from an imported TFS data file.
    /// </summary>
    public class TfsPosition
    {
        public Position StagePosition { get; set; }
    }
}
