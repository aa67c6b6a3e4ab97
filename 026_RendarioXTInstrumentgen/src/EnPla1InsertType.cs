namespace Rendario.XT.Instrument.gen
{
    using geniCommon = Rendario.XT.Common.gen;
    /// <summary>
    /// Defines the Projector insert types for the Pla1 The hardware configuration name is QP-type and
    /// e.g. are Standard STdEx = 0, ESEM = 1, HighVacuum = 2) not usable to db.pla1.claimedinserttype
    /// enPla1InsertTypeStandard = 0, enPla1InsertTypeHighVacuum = 2, enPla1InsertTypeESEM = 1
    /// </summary>
    public enum enPla1InsertType   
    {
        /// <summary>
        /// Values follow the hardware configuration numbering noted above, where ESEM is 1 and
        /// HighVacuum 2, not the order the names appear in.
        /// </summary>
        enPla1InsertTypeStandard = 0,
        enPla1InsertTypeEsem     = 1,
        enPla1InsertTypeHighVacuum = 2
    }
}
