/*
 * Holds the menu item names, each made by adding a dotted suffix to the shared prefix; for
 * example, MixDevice is "MixingPlant.MixDevice".
 */
namespace Zalvotia.Ics.MixingPlant.Web.Menus
{
	public class MixingPlantMenus
	{
		public const string Prefix = "MixingPlant";

		public const string MixProduct = Prefix + ".MixProduct";

		public const string MixPiece = Prefix + ".MixPiece";

		public const string MixDosage = Prefix + ".MixDosage";

		public const string MixDevice = Prefix + ".MixDevice";

		public const string MixAlert = Prefix + ".MixAlert";

	}
}
