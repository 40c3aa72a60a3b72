/*
 * Adds the plant's entries to the application's main menu and leaves every other menu alone. A
 * top-level group gets a product link and a nested settings group holding device and alert links.
 * Each link is added only when the current user has its permission. Empty groups are dropped, so a
 * user with no grants sees nothing.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPlant.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.MixingPlant.Web.Menus
{
    public class MixingPlantMenuContributor : IMenuContributor
    {
        public async Task ConfigureMenuAsync(MenuConfigurationContext context)
        {
            if (context.Menu.Name == StandardMenus.Main)
            {
                await ConfigureMainMenuAsync(context);
            }
        }

        private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
        {
		    var l = context.GetLocalizer<MixingPlantResource>();

            var menuGroup = new ApplicationMenuItem(MixingPlantMenus.Prefix, l["Menu:MixingPlant"], icon: "fa fa-globe");
            // Each permission check is awaited in turn, and a denied check just leaves that link
            // out.
            if (await context.IsGrantedAsync("MixingPlant.MixProduct"))
            {
                menuGroup.AddItem(new ApplicationMenuItem(MixingPlantMenus.MixProduct, l["Menu:MixProduct"], url: "/MixingPlant/Records/MixProduct"));
            }
            var settingGroup = new ApplicationMenuItem(MixingPlantMenus.MixProduct, l["Menu:MixSetting"], icon: "fa fa-globe");
            if (await context.IsGrantedAsync("MixingPlant.MixDevice"))
            {
                settingGroup.AddItem(new ApplicationMenuItem(MixingPlantMenus.MixDevice, l["Menu:MixDevice"], url: "/MixingPlant/Clients/MixDevice"));
            }
            if (await context.IsGrantedAsync("MixingPlant.MixAlert"))
            {
                settingGroup.AddItem(new ApplicationMenuItem(MixingPlantMenus.MixAlert, l["Menu:MixAlert"], url: "/MixingPlant/Alerts/MixAlert"));
            }
            // The settings group is added only when it has at least one child, so it never shows
            // as an empty subheading; it appears below the product link.
            if (settingGroup.Items.Count > 0)
            {
                menuGroup.AddItem(settingGroup);
            }
            if (menuGroup.Items.Count > 0)
            {
                context.Menu.AddItem(menuGroup);
            }
        }
    }
}
