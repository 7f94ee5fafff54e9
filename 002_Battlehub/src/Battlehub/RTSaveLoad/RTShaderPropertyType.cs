/*
 * Lists the kinds of shader property, each with a fixed number from 0 to 6.
 */
namespace Battlehub.RTSaveLoad
{
    public enum RTShaderPropertyType
    {
        Color = 0,
        Vector = 1,
        Float = 2,
        Range = 3,
        TexEnv = 4,
        Int = 5,
        Matrix = 6,
    }
}
