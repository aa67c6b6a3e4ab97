/*
 * Selection modes: default, single-layer tile selection, or fixed tiles.
 */
namespace Maps.Plugins.Interfaces.Services
{
  public enum SelectionMode
  {
    Default,
    SingleLayerSelectTiles,
    FixedTiles
  }
}
