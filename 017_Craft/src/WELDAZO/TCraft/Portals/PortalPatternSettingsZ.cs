using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.Portals
{
    /// <summary>
    /// A portal frame whose width runs along Z.
    /// </summary>
    public class PortalPatternSettingsZ : PortalPatternSettings
    {
        public PortalPatternSettingsZ(PortalManager portalManager) : base(portalManager)
        {
        }

        protected override Vector3i Along => new Vector3i(0, 0, 1);
    }
}
