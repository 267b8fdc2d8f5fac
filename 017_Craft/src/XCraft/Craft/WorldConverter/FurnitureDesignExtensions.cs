using System.IO;
using Craft;

namespace XCraft.Craft.WorldConverter
{
    public static class FurnitureDesignExtensions
    {
        /// <summary>
        /// Writes the design's icon into the folder as "{Id}.png", beside its ".fi" file.
        /// </summary>
        public static void CreateFurnitureIconFile(this FurnitureDesign design, SubsystemTerrain subsystemTerrain, ComponentPlayer componentPlayer, string folder)
        {
            File.WriteAllBytes(Path.Combine(folder, design.FurnitureInfo.Id + ".png"), design.CreateFurnitureIconFile(subsystemTerrain, componentPlayer, 128, 128));
        }
    }
}
