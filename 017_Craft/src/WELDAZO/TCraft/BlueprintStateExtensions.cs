/*
 * Maps a blueprint block state to two flags: NotBuilt and Built collide, NotBuilt and PreBuilt are
 * transparent, so only NotBuilt is both.
 */
namespace WELDAZO.TCraft
{
    public static class BlueprintStateExtensions
    {
        public static bool IsCollidable(this BlueprintState state)
        {
            return state == BlueprintState.NotBuilt || state == BlueprintState.Built;
        }

        public static bool IsTransparent(this BlueprintState state)
        {
            return state == BlueprintState.NotBuilt || state == BlueprintState.PreBuilt;
        }
    }
}
