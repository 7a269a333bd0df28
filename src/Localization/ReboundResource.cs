/*
 * An empty class whose only use can be as a Type value.
 */
namespace Zalvotia.Ics.Rebound.Localization;

public class ReboundResource
{
}
