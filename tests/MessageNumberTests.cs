/*
 * Checks that the test module starts with its dependencies loaded first, and that the contributor
 * the container resolves sets a modal URL only on the item keyed A. It also pins down FindItem for
 * two context types of the same name, the unqualified ones and those under the Shared alias. For
 * both, the first match wins on duplicate keys, matching is case-sensitive, and a missing key or a
 * null list gives null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.MessageNumber;
using Zalvotia.Ics.MessageNumber.Web;
using Shared = Zalvotia.Ics.MessageNumber.Web.Shared;

namespace Tests
{
    [DependsOn(typeof(MessageNumberWebSharedModule))]
    public class TestModule : AbpModule
    {
    }

    public class TestMessageNumberWebContributor : Shared.IMessageNumberWebContributor
    {
        public Task ConfigureAsync(Shared.MessageNumberContext context)
        {
            context.FindItem("A").ModalUrl = "/a";
            return Task.CompletedTask;
        }
    }

    public class MessageNumberTests
    {
        [Fact]
        public async Task ModuleStartsAndContributorConfiguresFoundItem()
        {
            using var application = AbpApplicationFactory.Create<TestModule>();
            application.Initialize();
            // ABP orders modules by dependency, so both shared modules come before TestModule,
            // which is listed last.
            Assert.Equal(new[] { typeof(MessageNumberDomainSharedModule), typeof(MessageNumberWebSharedModule), typeof(TestModule) }, application.Modules.Select(m => m.Type));

            var items = new List<Shared.MessageNumberInfoExt> { new Shared.MessageNumberInfoExt { Key = "A" }, new Shared.MessageNumberInfoExt { Key = "B" } };
            await application.ServiceProvider.GetRequiredService<Shared.IMessageNumberWebContributor>().ConfigureAsync(new Shared.MessageNumberContext(items));
            Assert.Equal("/a", items[0].ModalUrl);
            // The contributor looks up only A, so the item keyed B keeps a null URL.
            Assert.Null(items[1].ModalUrl);
        }

        [Fact]
        public void FindItemRules()
        {
            var first = new MessageNumberInfoExt { Key = "A" };
            var web = new MessageNumberContext(new List<MessageNumberInfoExt> { first, new MessageNumberInfoExt { Key = "A" } });
            // Two items share key A, and the one earlier in list order is returned.
            Assert.Same(first, web.FindItem("A"));
            // Lookup is case-sensitive, so lowercase a matches nothing.
            Assert.Null(web.FindItem("a"));
            Assert.Null(web.FindItem("X"));
            // A context built over a null list returns null instead of throwing.
            Assert.Null(new MessageNumberContext(null).FindItem("A"));

            var sharedFirst = new Shared.MessageNumberInfoExt { Key = "A" };
            var shared = new Shared.MessageNumberContext(new List<Shared.MessageNumberInfoExt> { sharedFirst, new Shared.MessageNumberInfoExt { Key = "A" } });
            Assert.Same(sharedFirst, shared.FindItem("A"));
            Assert.Null(shared.FindItem("a"));
            Assert.Null(shared.FindItem("X"));
            Assert.Null(new Shared.MessageNumberContext(null).FindItem("A"));
        }
    }
}
