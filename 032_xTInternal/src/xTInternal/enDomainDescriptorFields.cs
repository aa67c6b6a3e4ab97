/*
 * Members are powers of two from 1 to 64, so OR-ing them gives unique sums, e.g. Name | Owner = 5.
 */
namespace xTInternal
{
    public enum enDomainDescriptorFields : int
    {
        enDomainName = 1,
        enDomainRuntimeID = 2,
        enDomainOwner = 4,
        enDomainType = 8,
        enDomainEntityStateModel = 16,
        enDomainDescription = 32,
        enDomainNumOfRestrictions = 64
    }
}
