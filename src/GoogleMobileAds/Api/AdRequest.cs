/*
 * Enumerations for banner placement, top or bottom, and user gender.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom,
    };

    public enum Gender
    {
        Unknown,
        Male,
        Female,
    };
}
