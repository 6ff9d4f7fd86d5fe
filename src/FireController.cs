/*
 * Base class for this module's controllers that sets FireResource as their localization resource.
 */
using Zalvotia.Ics.Fire.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Fire;

public abstract class FireController : AbpController
{
    protected FireController()
    {
        LocalizationResource = typeof(FireResource);
    }
}
