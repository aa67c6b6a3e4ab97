/*
 * Lets callers add user-interface controls and actions one at a time.
 */
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugins.Interfaces.Services
{
  public interface IUIPopulationService
  {
    void AddControl(IControl control);
    void AddAction(Controls.IAction action);
  }
}
