/*
 * Wraps a checked-out ULM Feature and forwards Get, Has and IsDemo straight to it through explicit
 * interface members, so these members can be reached only through an IFlexNetFeatureSpecifications
 * reference.
 */
using Maps.Licensing.FlexNet.Interfaces;
using ULM;


namespace Maps.Licensing.FlexNet
{
    class FlexNetFeatureSpecifications : IFlexNetFeatureSpecifications
    {
        private readonly Feature featureSpecifications;

        public FlexNetFeatureSpecifications(Feature featureSpecifications)
        {
            this.featureSpecifications = featureSpecifications;
        }

        T IFlexNetFeatureSpecifications.Get<T>()
        {
            return featureSpecifications.Get<T>();
        }

        bool IFlexNetFeatureSpecifications.Has<T>()
        {
            return featureSpecifications.Has<T>();
        }

        bool IFlexNetFeatureSpecifications.IsDemo => featureSpecifications.IsDemo;
    }
}
