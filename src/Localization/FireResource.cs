/*
 * Empty class with no members; it holds no text itself.
 */
namespace Zalvotia.Ics.Fire.Localization;

public class FireResource
{
}
