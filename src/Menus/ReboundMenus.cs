/*
 * Menu item names for the Rebound section; each child name is Prefix plus a dot and a suffix, e.g.
 * "Rebound.ReboundBill".
 */
namespace Zalvotia.Ics.Rebound.Web.Menus;

public class ReboundMenus
{
	public const string Prefix = "Rebound";
	public const string ReboundBill = Prefix + ".ReboundBill";
	public const string ReboundRecord = Prefix + ".ReboundRecord";
	public const string ReboundRecordDetail = Prefix + ".ReboundRecordDetail";
	public const string ReboundRecordImage = Prefix + ".ReboundRecordImage";
	public const string ReboundClient = Prefix + ".ReboundClient";
}
