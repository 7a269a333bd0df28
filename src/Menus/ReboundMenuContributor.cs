/*
 * Adds a Rebound group to the application's main menu, holding one link per Rebound page the
 * current user may open. ConfigureMenuAsync ignores every menu but "Main" and hands off to
 * ConfigureMainMenu. That method builds the group and checks three permissions in turn, adding a
 * child link for each one granted.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.Rebound.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.Rebound.Web.Menus;

public class ReboundMenuContributor : IMenuContributor
{
	public async Task ConfigureMenuAsync(MenuConfigurationContext context)
	{
		if (context.Menu.Name == "Main")
		{
			await ConfigureMainMenu(context);
		}
	}

	private async Task ConfigureMainMenu(MenuConfigurationContext context)
	{
		var l = context.GetLocalizer<ReboundResource>();
		var group = new ApplicationMenuItem(ReboundMenus.Prefix, l["Menu:Rebound"], url: "~/Rebound", icon: "fa fa-dot-circle-o", order: 1000);

		if (await context.IsGrantedAsync("Rebound.ReboundRecord"))
		{
			group.AddItem(new ApplicationMenuItem(ReboundMenus.ReboundRecord, l["Menu:ReboundRecord"], "/Rebound/Records/ReboundRecord"));
		}
		if (await context.IsGrantedAsync("Rebound.ReboundBill"))
		{
			group.AddItem(new ApplicationMenuItem(ReboundMenus.ReboundBill, l["Menu:ReboundBill"], "/Rebound/Bills/ReboundBill"));
		}
		if (await context.IsGrantedAsync("Rebound.ReboundClient"))
		{
			group.AddItem(new ApplicationMenuItem(ReboundMenus.ReboundClient, l["Menu:ReboundClient"], "/Rebound/Clients/ReboundClient"));
		}

		// Without this check, a user with none of the three permissions would see an empty Rebound
		// group.
		if (group.Items.Count > 0)
		{
			context.Menu.AddItem(group);
		}
	}
}
