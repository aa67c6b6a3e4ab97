// Stand-in for the TEM hardware-key (dongle) driver's licensed feature: a session on the attached key for one
// feature. No hardware key can be attached to this machine, so LogIn finds no key and refuses; a feature is
// only valid inside a session on a key that carries it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Licensing.TEM
{
    public class LicensedFeatureNet
    {
        // The features of each key attached to the machine: none here.
        private static readonly IList<IList<FeatureListTEM>> AttachedKeys = new List<IList<FeatureListTEM>>();

        private readonly FeatureListTEM feature;
        private IList<FeatureListTEM> session;

        public LicensedFeatureNet(FeatureListTEM feature)
        {
            this.feature = feature;
        }

        /// <summary>
        /// Opens a session on the first attached key that carries the feature; false when there is none.
        /// </summary>
        public bool LogIn()
        {
            session = AttachedKeys.FirstOrDefault(k => k.Contains(feature));
            return session != null;
        }

        public bool IsFeatureValid()
        {
            if (session == null)
            {
                throw new InvalidOperationException("No session on a hardware key: log in first.");
            }
            return session.Contains(feature);
        }

        public void LogOut()
        {
            session = null;
        }
    }
}
