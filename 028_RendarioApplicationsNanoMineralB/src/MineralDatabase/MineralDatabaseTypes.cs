namespace Rendario.Applications.NanoMineral.BasicTypes.MineralDatabase
{
    /// <summary>
    /// A mineral as the loaded mineral database holds it.
    /// </summary>
    public class MineralDatabaseEntry
    {
    }

    /// <summary>
    /// One variation of a mineral in the loaded mineral database.
    /// </summary>
    public class MineralDatabaseVariation
    {
    }

    /// <summary>
    /// A compositional range as the loaded mineral database holds it.
    /// </summary>
    public class CompositionalRangeEntry
    {
    }

    /// <summary>
    /// A solid solution as the loaded mineral database holds it.
    /// </summary>
    public class SolidSolutionEntry
    {
    }

    /// <summary>
    /// The levels minerals are grouped at for reporting.
    /// </summary>
    public static class MineralDatabaseHierarchy
    {
        public enum ReportingLevel
        {
        }
    }

    /// <summary>
    /// A mineral variation paired with the standard its reference spectrum belongs to.
    /// </summary>
    public class MineralVariationIdStandard
    {
    }

    /// <summary>
    /// A solid solution as the analyser is given it.
    /// </summary>
    public class SolidSolutionSpecification
    {
    }

    /// <summary>
    /// A group of elements that substitute for one another in a mineral variation.
    /// </summary>
    public class ElementExchangeGroupVariation
    {
    }
}
