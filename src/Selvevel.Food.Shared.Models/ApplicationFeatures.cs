/*
 * Exposes a lazily built, read-only list of four features: Sales, Purchase, Inventory and
 * Chauffeur. The list is cached in a static field after the first access.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Selvevel.Food.Shared.Models
{
    public static class ApplicationFeatures
    {
        private static IReadOnlyCollection<ApplicationFeature> features;

        public static IReadOnlyCollection<ApplicationFeature> Features
        {
            get
            {
                // The list is built on the first read and reused afterwards. Each entry is created
                // without sub-features, so its SubFeatures is null.
                if (ApplicationFeatures.features == null)
                    ApplicationFeatures.features = new ReadOnlyCollection<ApplicationFeature>(new List<ApplicationFeature>()
                    {
                        new ApplicationFeature(ApplicationFeatureType.Sales),
                        new ApplicationFeature(ApplicationFeatureType.Purchase),
                        new ApplicationFeature(ApplicationFeatureType.Inventory),
                        new ApplicationFeature(ApplicationFeatureType.Chauffeur)
                    });
                return ApplicationFeatures.features;
            }
        }
    }
}
