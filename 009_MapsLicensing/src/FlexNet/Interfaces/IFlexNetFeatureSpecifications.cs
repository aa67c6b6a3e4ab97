using System;
using ULM;

namespace Maps.Licensing.FlexNet.Interfaces
{
    /// <summary>
    /// Holds the feature specifications that a FlexNet validation returns. A checker hands back
    /// null instead of an instance when the license is missing.
    /// </summary>
    public interface IFlexNetFeatureSpecifications
    {
        /// <summary>
        /// Gets the specification of the specified feature.
        /// </summary>
        /// <typeparam name="T"> The type of specification. </typeparam>
        /// <returns>
        /// Instance of feature specification.
        /// </returns>
        /// <exception cref="System.NullReferenceException"/>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException"/>
        T Get<T>() where T : class, IFeatureSpecification;

        /// <summary>
        /// Checks for feature specification.
        /// </summary>
        /// <typeparam name="T"> The type of specification. </typeparam>
        /// <returns>
        /// true is present otherwise false.
        /// </returns>
        bool Has<T>() where T : class, IFeatureSpecification;

        /// <summary>
        /// Gets a value indicating whether this instance is demo.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is demo; otherwise, <c>false</c>.
        /// </value>
        bool IsDemo { get; }
    }
}
