/*
 * Defines a contract for services, registered as transient through ABP, that asynchronously adjust
 * a shared MessageNumberContext.
 */
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.MessageNumber.Web
{
    public interface IMessageNumberWebContributor : ITransientDependency
    {
        Task ConfigureAsync(MessageNumberContext context);
    }
}
