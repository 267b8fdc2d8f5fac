using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft.Portals;

namespace WELDAZO.TCraft.Helpers
{
    public static partial class Utils
    {
        /// <summary>
        /// The portal of the frame a pattern holds, in the given dimension.
        /// </summary>
        public static PortalData ToPortalData(PortalPatternSettings pattern, DimensionType dimensionType)
        {
            return new PortalData
            {
                DimensionType = dimensionType,
                Position = pattern.CalculatePortalPosition(),
                IsDirectionX = pattern.IsDirrectionX(),
                PlayerPosition = pattern.CalucatePlayerPosition(),
                Corners = pattern.GetCorners(),
                PortalPattern = pattern
            };
        }
    }
}
