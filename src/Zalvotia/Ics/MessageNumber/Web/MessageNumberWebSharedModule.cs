/*
 * Declares an ABP module that depends on the domain-shared module, so that module is set up first;
 * it registers no services of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MessageNumber.Web
{
    [DependsOn(
        typeof(MessageNumberDomainSharedModule)
    )]
    public class MessageNumberWebSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
        }
    }
}
