/*
 * A row of the "ElementalAssay" table that pairs an atomic number with a percentage. The atomic
 * number alone is the key, so each element appears at most once; the protected constructor leaves
 * both values at zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.BasicTypes.Types;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
    [Table("ElementalAssay")]
    public class ElementalAssay
    {
        [Obsolete]
        protected ElementalAssay()
        {
        }

        public ElementalAssay(int atomicNumber, double percentage)
        {
            AtomicNumber = atomicNumber;
            Percentage = percentage;
        }

        [Key]
        public virtual int AtomicNumber { get; private set; }

        public virtual double Percentage { get; private set; }
    }
}
