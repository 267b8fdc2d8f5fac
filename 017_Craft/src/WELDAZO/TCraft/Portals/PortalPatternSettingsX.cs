using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Portals
{
    /// <summary>
    /// A portal frame whose width runs along X.
    /// </summary>
    public class PortalPatternSettingsX : PortalPatternSettings
    {
        public PortalPatternSettingsX(PortalManager portalManager) : base(portalManager)
        {
        }

        protected override Vector3i Along => new Vector3i(1, 0, 0);
    }
}
