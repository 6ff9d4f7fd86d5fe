/*
 * Empty ABP module marking this assembly for module composition.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Fire;

public class FireApplicationContractsModule : AbpModule
{
}
