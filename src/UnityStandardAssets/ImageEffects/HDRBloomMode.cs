/*
 * Declares three HDR bloom settings, Auto, On and Off, with no logic here.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum HDRBloomMode
    {
        Auto,
        On,
        Off
    }
}
