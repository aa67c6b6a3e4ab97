namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// Marks a provider of the licences sold to customers (FlexNet, B'Protected). When no provider is valid,
    /// such a provider replaces an invalid one as the current provider, so that its state is the one reported.
    /// </summary>
    public interface ICustomerOfficialProvider
    {
    }
}
