// Stand-in for the FlexNet library's (ULM.dll) checked-out feature: the specifications a licence grant carries.
// The stand-in grants nothing, so no checkout ever returns one.
using System.Collections.Generic;
using System.Linq;

namespace ULM
{
    public class Feature
    {
        private readonly IList<IFeatureSpecification> specifications = new List<IFeatureSpecification>();

        public bool IsDemo { get; }

        public T Get<T>() where T : class, IFeatureSpecification
        {
            var specification = specifications.OfType<T>().FirstOrDefault();
            if (specification == null)
            {
                throw new KeyNotFoundException("The feature has no " + typeof(T).Name + ".");
            }
            return specification;
        }

        public bool Has<T>() where T : class, IFeatureSpecification
        {
            return specifications.OfType<T>().Any();
        }
    }
}
