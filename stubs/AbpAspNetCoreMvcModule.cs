// Stand-in for ABP's MVC module, which NuGet does not serve here: adds controllers, binding non-GET class inputs from the body.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc
{
    public class AbpAspNetCoreMvcModule : AbpModule, IParameterModelConvention
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // Registers only controllers with this convention, whereas ABP's real module
            // configures many more MVC services.
            context.Services.ExecutePreConfiguredActions(
                context.Services.AddControllers(options => options.Conventions.Add(this)));
        }

        public void Apply(ParameterModel parameter)
        {
            if (parameter.ParameterType.IsClass && parameter.ParameterType != typeof(string)
                && !parameter.Action.Attributes.Any(attribute => attribute is HttpGetAttribute))
            {
                parameter.BindingInfo = new BindingInfo { BindingSource = BindingSource.Body };
            }
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.Any(part => (part as AssemblyPart)?.Assembly == assembly))
            {
                builder.AddApplicationPart(assembly);
            }
        }
    }
}
