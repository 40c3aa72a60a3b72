/*
 * Integration tests that fetch rendered pages from the hosted app and match the menu markup with
 * regular expressions. The theory swaps in a permission checker that grants one name, then expects
 * the nav to hold only the branch leading to that item.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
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
            // \s* lets any whitespace sit between tags, while the fixed order requires Products
            // under Mixing plant, followed by a Settings submenu holding Devices and then Alerts.
            Assert.Matches(
                @"<li>\s*Mixing plant\s*<ul>\s*<li>\s*<a href=""/MixingPlant/Records/MixProduct"">Products</a>\s*</li>\s*" +
                @"<li>\s*Settings\s*<ul>\s*<li>\s*<a href=""/MixingPlant/Clients/MixDevice"">Devices</a>\s*</li>\s*" +
                @"<li>\s*<a href=""/MixingPlant/Alerts/MixAlert"">Alerts</a>",
                html);
        }

        [Theory]
        [InlineData("", @"<nav>\s*</nav>")]
        [InlineData("MixingPlant.MixDevice", @"<nav>\s*<ul>\s*<li>\s*Mixing plant\s*<ul>\s*<li>\s*Settings\s*<ul>\s*<li>\s*<a href=""/MixingPlant/Clients/MixDevice"">Devices</a>\s*</li>\s*</ul>")]
        public async Task Menu_shows_only_what_is_granted(string granted, string nav)
        {
            // ConfigureTestServices runs after the app's own registrations, so this singleton is
            // the IPermissionChecker a single-service lookup resolves; WithWebHostBuilder builds a
            // separate host and leaves the shared fixture untouched.
            var client = _factory.WithWebHostBuilder(builder => builder.ConfigureTestServices(services =>
                services.AddSingleton<IPermissionChecker>(new GrantedPermissionChecker(granted)))).CreateClient();

            Assert.Matches(nav, await client.GetStringAsync("/MixingPlant"));
        }

        private class GrantedPermissionChecker(string granted) : IPermissionChecker
        {
            public Task<bool> IsGrantedAsync(string name) => Task.FromResult(name == granted);
        }
    }
}
