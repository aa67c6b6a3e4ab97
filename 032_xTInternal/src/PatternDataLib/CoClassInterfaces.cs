/*
 * Coclass interfaces for the pattern data library; writing new on any of them creates the class
 * named in its CoClass attribute. They cover raw pattern acquisition buffers with their access
 * object and factory, sub-pattern collections and modifications with an access object, and pattern
 * point lists with an access object.
 */
using System.Runtime.InteropServices;

namespace PatternDataLib
{
    /// <summary>
    /// Each Guid is the interface identifier the runtime asks the created object for. A mismatch
    /// makes the cast after creation fail.
    /// </summary>
    [ComImport]
    [Guid("703CA5BF-D707-4999-B026-E2DB64B86864")]
    [CoClass(typeof(RawPatternAcquisitionBufferAccessClass))]
    public interface RawPatternAcquisitionBufferAccess : IRawPatternAcquisitionBufferAccess
    {
    }

    [ComImport]
    [Guid("5B3FC504-FAEC-4C2C-9B86-C4BE282F210B")]
    [CoClass(typeof(RawPatternAcquisitionBufferClass))]
    public interface RawPatternAcquisitionBuffer : IRawPatternAcquisitionBuffer
    {
    }

    [ComImport]
    [Guid("E3EA83DB-9355-48D5-998C-25F0CB664FA7")]
    [CoClass(typeof(RawPatternAcquisitionBufferFactoryClass))]
    public interface RawPatternAcquisitionBufferFactory : IRawPatternAcquisitionBufferFactory
    {
    }

    [ComImport]
    [Guid("16A9AFC4-BA4C-48DF-A272-3B97DAEBF4C8")]
    [CoClass(typeof(SubPatternModificationAccessClass))]
    public interface SubPatternModificationAccess : ISubPatternModificationAccess
    {
    }

    [ComImport]
    [Guid("4AE65366-2F39-4FEF-A56B-20C152376D82")]
    [CoClass(typeof(SubPatternCollectionClass))]
    public interface SubPatternCollection : ISubPatternCollection
    {
    }

    [ComImport]
    [Guid("1734AD01-E0D4-42A3-BACF-A5E8E7F52A80")]
    [CoClass(typeof(SubPatternModificationsClass))]
    public interface SubPatternModifications : ISubPatternModifications
    {
    }

    [ComImport]
    [Guid("81125425-69F1-4BAB-B6FC-56823C506226")]
    [CoClass(typeof(PatternPointListAccessClass))]
    public interface PatternPointListAccess : IPatternPointListAccess
    {
    }

    [ComImport]
    [Guid("9F9EAC1B-670C-4F14-9407-A20E71F65D4E")]
    [CoClass(typeof(PatternPointListClass))]
    public interface PatternPointList : IPatternPointList
    {
    }
}
