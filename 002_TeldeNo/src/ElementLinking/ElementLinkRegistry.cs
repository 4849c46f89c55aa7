/*
 * Holds shared static state: a cached object that CreateFilterBy casts to ExternalCommandData, and
 * the element links it reads for multi-value filters.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Licensing4;
using TeldeNo;

namespace ElementLinking;

[LicenseProvider(typeof(ActivationLicenseProvider))]
internal static class ElementLinkRegistry
{
    internal static object CachedItem = null;
    internal static List<ElementLink> Links = new List<ElementLink>();

    static ElementLinkRegistry()
    {
        LicenseManager.Validate(typeof(ElementLinkRegistry));
    }
}
