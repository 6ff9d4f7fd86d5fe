// Stand-in for ABP's AbpController, which NuGet does not serve here: an MVC controller naming its localization resource.
using Microsoft.AspNetCore.Mvc;

namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpController : Controller
{
    protected Type? LocalizationResource { get; set; }
}
