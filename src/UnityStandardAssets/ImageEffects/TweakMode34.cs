/*
 * Declares two tweak mode values, Basic and Complex, with no logic attached here.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum TweakMode34
    {
        Basic,
        Complex
    }
}
