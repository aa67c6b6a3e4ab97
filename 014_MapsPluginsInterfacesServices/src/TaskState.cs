/*
 * Task states, with separate failed, successful and aborted outcomes plus Unknown.
 */
namespace Maps.Plugins.Interfaces.Services
{
  public enum TaskState
  {
    Created,
    Queued,
    Running,
    FinishedFailed,
    FinishedSuccessful,
    Aborted,
    Unknown
  }
}
