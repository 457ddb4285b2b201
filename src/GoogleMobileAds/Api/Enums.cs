/*
 * Declares the options for gender, banner position and native ad type, with explicit integer
 * values for the first two.
 */
namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2
    }

    public enum AdPosition
    {
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6
    }

    public enum NativeAdType
    {
        CustomTemplate
    }
}
