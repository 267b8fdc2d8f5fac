/*
 * Defines a piston variant with its own item id, two mesh types, a cube shape and face
 * transparency that depends on its facing. Meshes, value packing and placement come from the base
 * piston class.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    public class PistonExtensionBlock : PistonBlock
    {
        public override ItemId ItemId => WELDAZO.CraftLib.ItemId.Piston_Extension;

        public override int TypeCount
        {
            // Sizes the base Initialize mesh table to two rows, matching the 0 or 1 that GetType
            // returns.
            get { return 2; }
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            int data = Terrain.ExtractData(value);
            int face2 = GetFace(data);
            // Only the facing face and its opposite are opaque; the four faces around that axis
            // report transparent.
            return face != face2 && face != CellFace.OppositeFace(face2);
        }

        public override bool IsCube()
        {
            return true;
        }

        public override void Initialize()
        {
            // Base setup runs first, so the icon, hand and sound settings below replace the ones
            // the base piston assigned.
            base.Initialize();

            DefaultIconBlockOffset = Vector3.Zero;
            DefaultIconViewOffset = new Vector3(1);
            DefaultIconViewScale = 1f;

            FirstPersonScale = 0.3f;
            FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.4f);
            FirstPersonRotation = new Vector3(0f, 60f, 0f);

            InHandScale = 0.3f;
            InHandOffset = new Vector3(0f, 0.12f, 0f);

            ImpactSoundMaterial = "None";
            FootstepSoundMaterial = "None";
        }
    }
}
