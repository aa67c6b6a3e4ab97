/*
 * Delegate that takes the new layer group as its only argument.
 */
namespace Maps.Plugins.Interfaces.Services
{
  public delegate void LayerGroupCallback(ILayerGroup newLayer);
}
