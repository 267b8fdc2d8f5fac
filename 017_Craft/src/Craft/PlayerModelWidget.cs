using Core;
using Core.Graphics;
using XCraft.Craft.Controllers.SkinsManager;

namespace Craft
{
    /// <summary>
    /// The player's figure in a skin: the player class, the skin's texture and hair colour. Without
    /// a class and skin it shows the player's own (SettingsManager). SetMeshProperties tells which of
    /// the figure's meshes show: the hat, and the meshes that take the skin's texture.
    /// </summary>
    public class PlayerModelWidget : CanvasWidget
    {
        public PlayerClass PlayerClass { get; private set; }

        public int SkinIndex { get; private set; }

        public Texture2D SkinTexture { get; private set; }

        public Color HairColor { get; private set; }

        public bool HideHat { get; private set; }

        public string[] SkinnedMeshNames { get; private set; } = new string[0];

        /// <summary>
        /// The player whose clothing the figure wears (the clothing panel's).
        /// </summary>
        public ComponentPlayer ComponentPlayer { get; set; }

        /// <summary>
        /// The figure's model, with the armour it wears.
        /// </summary>
        public ModelWidget ModelWidget { get; } = new ModelWidget();

        public void Initialize()
        {
            Initialize(SettingsManager.PlayerClass, SettingsManager.SkinIndex);
        }

        public void Initialize(PlayerClass playerClass, int skinIndex)
        {
            PlayerClass = playerClass;
            SkinIndex = skinIndex;
            SkinTexture = SkinsManager.Instance.LoadSkinTexture(playerClass, skinIndex);
            HairColor = SkinsManager.Instance.GetHairColor(playerClass, skinIndex);
        }

        public void SetMeshProperties(bool hideHat, string[] skinNames)
        {
            HideHat = hideHat;
            SkinnedMeshNames = skinNames;
        }
    }
}
