// Stand-in for ABP's localization options, which NuGet does not serve here: resources and their base types.
namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Get<TResource>()
        {
            // This stub adds a new empty resource for an unregistered type, unlike ABP, which
            // throws.
            return TryGetValue(typeof(TResource), out var resource) ? resource : this[typeof(TResource)] = new();
        }
    }

    public class LocalizationResource
    {
        public List<Type> BaseResourceTypes { get; } = [];

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }
    }
}

namespace Localization.Resources.AbpUi
{
    public class AbpUiResource
    {
    }
}
