using System.Threading.Tasks;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace Zalvotia.Ics.MixingPlant
{
    public class MixingPlantMenuTests : IClassFixture<MixingPlantWebApplicationFactory>
    {
        private readonly MixingPlantWebApplicationFactory _factory;

        public MixingPlantMenuTests(MixingPlantWebApplicationFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task Start_page_shows_the_MixingPlant_menu()
        {
            var html = await _factory.CreateClient().GetStringAsync("/");

            Assert.Contains("<h1>Mixing plant</h1>", html);
            Assert.Matches(
                @"<li>\s*Mixing plant\s*<ul>\s*<li>\s*<a href=""/MixingPlant/Records/MixProduct"">Products</a>\s*</li>\s*" +
                @"<li>\s*Settings\s*<ul>\s*<li>\s*<a href=""/MixingPlant/Clients/MixDevice"">Devices</a>\s*</li>\s*" +
                @"<li>\s*<a href=""/MixingPlant/Alerts/MixAlert"">Alerts</a>",
                html);
        }

        [Fact]
        public async Task Menu_is_empty_when_nothing_is_granted()
        {
            var client = _factory.WithWebHostBuilder(builder => builder.ConfigureTestServices(services =>
                services.RemoveAll<IPermissionChecker>())).CreateClient();

            Assert.Matches(@"<nav>\s*</nav>", await client.GetStringAsync("/MixingPlant"));
        }
    }
}
