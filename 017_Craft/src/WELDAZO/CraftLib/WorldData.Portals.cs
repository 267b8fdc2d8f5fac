using System.Collections.Generic;
using WELDAZO.TCraft.Portals;

namespace WELDAZO.CraftLib
{
    public partial class WorldData
    {
        /// <summary>
        /// The portals of both dimensions of the world.
        /// </summary>
        public List<PortalData> Portals = new List<PortalData>();
    }
}
