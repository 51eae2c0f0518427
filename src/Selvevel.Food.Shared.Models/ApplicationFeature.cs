/*
 * Pairs one feature type with an optional read-only list of sub-features. When no sub-features are
 * passed, SubFeatures stays null rather than becoming an empty list.
 */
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
            // ToList copies the sequence, so later changes to the caller's source do not show up
            // here.
            this.SubFeatures = new ReadOnlyCollection<ApplicationFeatureType>(subFeatures.ToList());
        }

        public ApplicationFeatureType Feature { get; }

        public IReadOnlyCollection<ApplicationFeatureType> SubFeatures { get; }
    }
}
