using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Interfaces;

namespace TemApp.OneOmp.IOM4.Flucam
{
    /// <summary>The fluorescent-screen camera of the server's legacy camera list.</summary>
    public class LegacyFlucamDetector : DisposableObjectBase, IFluCam
    {
        public LegacyFlucamDetector(IomLegacyRCW.ICameraDetector cameraDetector, IDisposeStack disposeStack) : base(disposeStack)
        {
        }
    }
}
