/*
 * Async hook that receives a MessageNumberContext; ABP registers implementations as transient
 * services through ITransientDependency.
 */
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.MessageNumber.Web.Shared
{
    public interface IMessageNumberWebContributor : ITransientDependency
    {
        Task ConfigureAsync(MessageNumberContext context);
    }
}
