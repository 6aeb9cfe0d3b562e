/*
 * Starts an ABP application from ExampleModule, wraps each command-line argument as an item keyed
 * by that argument, and runs every contributor the container resolves over one shared context,
 * awaiting each in turn. It then prints each key with its modal URL, or a fallback text when none
 * was set.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.MessageNumber.Web.Shared;

namespace Example
{
    [DependsOn(typeof(Zalvotia.Ics.MessageNumber.Web.MessageNumberWebSharedModule))]
    public class ExampleModule : AbpModule
    {
    }

    public class OrdersMessageNumberWebContributor : IMessageNumberWebContributor
    {
        public Task ConfigureAsync(MessageNumberContext context)
        {
            var item = context.FindItem("Orders");
            // FindItem returns null when no key matches exactly, for example when no argument is
            // Orders.
            if (item != null) item.ModalUrl = "/Orders/MessageNumberModal";
            return Task.CompletedTask;
        }
    }

    public static class Program
    {
        public static async Task Main(string[] args)
        {
            using var application = AbpApplicationFactory.Create<ExampleModule>();
            application.Initialize();
            var items = args.Select(key => new MessageNumberInfoExt { Key = key }).ToList();
            var context = new MessageNumberContext(items);
            foreach (var contributor in application.ServiceProvider.GetServices<IMessageNumberWebContributor>())
            {
                await contributor.ConfigureAsync(context);
            }
            foreach (var item in items)
            {
                Console.WriteLine(item.Key + ": " + (item.ModalUrl ?? "no modal URL"));
            }
        }
    }
}
