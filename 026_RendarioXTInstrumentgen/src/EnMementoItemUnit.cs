namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// If configuration item is named "Resolution", then "resolution [XXX]" must be mentioned in tooltip
    /// "XXX" is the value associated with item enMementoItemUnitResolution in EnMementoItemUnit
    /// See AAM-147 figure 2 for example
    /// <summary>
    public enum enMementoItemUnit
    {
        /// <summary>
        /// Section is 0 and marks a grouping entry, not a unit; every unit after it is numbered
        /// implicitly from 1.
        /// </summary>
        enMementoSection = 0x0000,
        /// <summary>
        /// The seven SI base units come first as 1 to 7, in the usual SI order.
        /// </summary>
        enMementoItemUnitMeter,
        enMementoItemUnitKilogram,
        enMementoItemUnitSecond,
        enMementoItemUnitAmpere,
        enMementoItemUnitKelvin,
        enMementoItemUnitMol,
        enMementoItemUnitCandela,
        /// <summary>
        /// Derived and non-SI units follow from 8; Fahrenheit is the last, at 36.
        /// </summary>
        enMementoItemUnitMeter2,
        enMementoItemUnitMeter3,
        enMementoItemUnitMeterPerSecond,
        enMementoItemUnitMeterPerSecond2,
        enMementoItemUnitRadian,
        enMementoItemUnitHertz,
        enMementoItemUnitNewton,
        enMementoItemUnitPascal,
        enMementoItemUnitJoule,
        enMementoItemUnitWatt,
        enMementoItemUnitCoulomb,
        enMementoItemUnitVolt,
        enMementoItemUnitFarad,
        enMementoItemUnitOhm,
        enMementoItemUnitSiemens,
        enMementoItemUnitWeber,
        enMementoItemUnitTesla,
        enMementoItemUnitHenry,
        enMementoItemUnitLumen,
        enMementoItemUnitLux,
        enMementoItemUnitBecquerel,
        enMementoItemUnitGray,
        enMementoItemUnitSievert,
        enMementoItemUnitElectronVolt,
        enMementoItemUnitAtomicMass,
        enMementoItemUnitScalar,
        enMementoItemUnitDecibel,
        enMementoItemUnitCelsius,
        enMementoItemUnitFahrenheit
    }
}
