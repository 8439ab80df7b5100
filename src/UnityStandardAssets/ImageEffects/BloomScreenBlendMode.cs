/*
 * Declares two blend mode values, Screen and Add, with no logic attached here.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum BloomScreenBlendMode
    {
        Screen,
        Add
    }
}
