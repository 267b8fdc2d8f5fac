using Core;

namespace Craft
{
    /// <summary>
    /// How bright things look at each light level (0..15) of their cell: each level down keeps 80%
    /// of the light of the one above, and faces are shaded by the way they turn (tops brightest,
    /// bottoms darkest).
    /// </summary>
    public static class LightingManager
    {
        /// <summary>
        /// Shading of cell faces 0..5 (the four sides, top, bottom).
        /// </summary>
        private static readonly float[] s_faceShading = { 0.85f, 0.75f, 0.85f, 0.75f, 1f, 0.6f };

        public static readonly float[] LightIntensityByLightValue = new float[16];

        /// <summary>
        /// 16 levels per face, face by face: the intensity of level l on face f is at l + 16 * f.
        /// </summary>
        public static readonly float[] LightIntensityByLightValueAndFace = new float[16 * 6];

        public static void Initialize()
        {
            for (int light = 0; light < 16; light++)
            {
                LightIntensityByLightValue[light] = MathUtils.Pow(0.8f, 15 - light);
                for (int face = 0; face < 6; face++)
                {
                    LightIntensityByLightValueAndFace[light + 16 * face] = LightIntensityByLightValue[light] * s_faceShading[face];
                }
            }
        }
    }
}
