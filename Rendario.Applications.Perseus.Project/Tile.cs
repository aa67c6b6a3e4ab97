namespace Rendario.Applications.Perseus.Project
{
    /// <summary>
    /// One tile of a tile layer's grid: whether it is to be acquired, being acquired or acquired.
    /// </summary>
    public class Tile
    {
        public Tile(int column, int row, bool queued)
        {
            Column = column;
            Row = row;
            Queued = queued;
        }

        public int Column { get; }

        public int Row { get; }

        public bool Queued { get; set; }

        public bool InProgress { get; internal set; }

        public bool Acquired { get; internal set; }
    }
}
