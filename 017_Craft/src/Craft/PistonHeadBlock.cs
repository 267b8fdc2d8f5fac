/*
 * Defines a piston variant with its own item id and two mesh types, and every face reports
 * transparent. It reuses the base piston's meshes, value packing and placement, changing only
 * display and sound settings.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;

namespace Craft
{
    public class PistonHeadBlock : PistonBlock
    {
        public override ItemId ItemId => WELDAZO.CraftLib.ItemId.Piston_Head;

        public override int TypeCount
        {
            // Gives the base mesh table two rows, one per value GetType returns.
            get { return 2; }
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            // All faces are transparent whatever the value, whereas the base piston reports them
            // all opaque.
            return true;
        }

        public override void Initialize()
        {
            // Base setup runs first, so the view, hand and sound settings below take effect over
            // the base ones.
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
