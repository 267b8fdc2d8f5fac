/*
 * Defines the sugar cane item as a cross-shaped block. It breaks instantly, can't be collided with
 * or placed directly, and is fully transparent; it uses grass sounds for placement and
 * destruction.
 */
using Core;
using WELDAZO.CraftLib;

namespace Craft;

public class SugarcanesBlock : CrossBlock
{
    public override ItemId ItemId => ItemId.Sugar_Canes;
    
    public override void Initialize()
    {
        base.Initialize();
        
        Hardness = 0f;
        
        DefaultIconViewOffset = new Vector3(0f, 0f, 1f);
        
        FirstPersonScale = 0.3f;
        FirstPersonOffset = new Vector3(-0.75f, -0.5f, -1.45f);
        FirstPersonRotation = new Vector3(0f, 70f, 0f);
        InHandScale = 0.25f;
        
        IsCollidable = false;
        IsPlaceable = false;
        IsFluidBlocker = false;
        IsTransparent = true;
        LightAttenuation = 1;
        
        DefaultTextureSlot = 225;
        PlaceSoundMaterial = "Grass";
        ImpactSoundMaterial = "None";
        DestroySoundMaterial = "Grass";
        FootstepSoundMaterial = "None";
    }
}
