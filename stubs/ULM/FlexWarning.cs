// Stand-in for the FlexNet library's (ULM.dll) warning of the last checkout.
namespace ULM.FlexNet
{
    public struct FlexWarning
    {
        public string CodeName { get; }

        public string Description { get; }
    }
}
