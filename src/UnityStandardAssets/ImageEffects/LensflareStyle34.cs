/*
 * Declares three lens flare styles, Ghosting, Anamorphic and Combined, with no logic here.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum LensflareStyle34
    {
        Ghosting,
        Anamorphic,
        Combined
    }
}
