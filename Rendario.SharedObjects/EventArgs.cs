namespace Rendario
{
    /// <summary>Event data that is one value (the new state, the changed level, …).</summary>
    public class EventArgs<T> : System.EventArgs
    {
        public EventArgs(T data)
        {
            Data = data;
        }

        public T Data { get; }
    }
}
