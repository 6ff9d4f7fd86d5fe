/*
 * ABP module for the HTTP API layer. DependsOn makes the contracts and ABP MVC modules configure
 * first. The pre-configure step puts this assembly's controllers into MVC, and the configure step
 * chains the UI text resource beneath FireResource.
 */
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.Fire.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Fire;

[DependsOn(
    typeof(FireApplicationContractsModule),
    typeof(Volo.Abp.AspNetCore.Mvc.AbpAspNetCoreMvcModule))]
public class FireHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The IfNotExists form keeps the assembly from being added twice if another module has
            // already registered it.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(FireHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // With AbpUiResource as a base type, FireResource keys that are missing fall back to
            // the ABP UI texts.
            options.Resources
                .Get<FireResource>()
                .AddBaseTypes(
                    typeof(AbpUiResource)
                );
        });
    }
}
