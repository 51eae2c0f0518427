using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Selvevel.Food.Shared.Models
{
    public class ApplicationFeature
    {
        public ApplicationFeature(
            ApplicationFeatureType feature,
            IEnumerable<ApplicationFeatureType> subFeatures = null)
        {
            this.Feature = feature;
            if (subFeatures == null)
                return;
            this.SubFeatures = (IReadOnlyCollection<ApplicationFeatureType>) new ReadOnlyCollection<ApplicationFeatureType>((IList<ApplicationFeatureType>) subFeatures.ToList<ApplicationFeatureType>());
        }

        public ApplicationFeatureType Feature { get; }

        public IReadOnlyCollection<ApplicationFeatureType> SubFeatures { get; }
    }
}
