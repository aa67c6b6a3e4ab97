/*
 * A read-only row of the "ColorMinRecords" table, keyed by a mineral Guid and holding that
 * mineral's colour string and name. The three-argument constructor is the only place these values
 * are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.BasicTypes.Types;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
    [Table("ColorMinRecords")]
    public class ColorMinRecords
    {
        [Obsolete]
        public ColorMinRecords()
        {
        }

        public ColorMinRecords(Guid mineralId, string mineralColor, string mineralName)
        {
            MineralId = mineralId;
            MineralColor = mineralColor;
            MineralName = mineralName;
        }

        [Key]
        public virtual Guid MineralId { get; private set; }

        public virtual string MineralColor { get; private set; }

        public virtual string MineralName { get; private set; }

        /// <summary>
        /// Gives the name, then the colour in brackets, then the Guid; for example, name Quartz and
        /// colour "#FFFFFF" give "Quartz (#FFFFFF) - " followed by the id.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1}) - {2}", MineralName, MineralColor, MineralId);
        }
    }
}
