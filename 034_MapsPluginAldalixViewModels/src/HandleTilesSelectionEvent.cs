/*
 * Message carrying the settings object and the tile selection step to take, published by
 * AutoFunctionViewModel through the event aggregator.
 */
using Maps.Plugin.Aldalix.Manager;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class HandleTilesSelectionEvent
    {
        public AutoFunctionSettings AutoFunction { get; }

        public TilesSelectionRequest Request { get; }

        public HandleTilesSelectionEvent(AutoFunctionSettings autoFunction, TilesSelectionRequest request)
        {
            AutoFunction = autoFunction;
            Request = request;
        }
    }
}
