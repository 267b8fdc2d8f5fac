/*
 * Base for entities that are not creatures, adding update gating, damage rules and death drops.
 * Update enables per-frame work only once Inited is set and while the chunk under the body is at
 * least Valid; subclasses return early when EnableUpdate is false. Player damage in creative mode
 * is raised to int.MaxValue. Drops combine the drop-set entry with any additional items.
 */
using System.Xml.Linq;
using Core;
using XCraft;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
    public abstract class ComponentNotAliveEntity : ComponentEntity
    {
        protected bool EnableUpdate = false;
        protected bool Inited = false;
        public ComponentDamage ComponentDamage { get; protected set; }
        public bool CanReceiveDamage { get; protected set; }

        protected void Update(float dt)
        {
            var pos = Body.Position;
            var chunk = Project.SSTerrain.Terrain.GetChunkAtCell(Terrain.ToCell(pos.X), Terrain.ToCell(pos.Z));
            // A missing chunk makes chunk?.State null, and a lifted comparison with null is false,
            // so updates stay off.
            EnableUpdate = Inited && chunk?.State >= TerrainChunkState.Valid;
        }

        public override UIElement GetUsableAction(Item item)
        {
            return UIElement.None;
        }

        public override void DoUsableAction(Item item)
        {
            
        }

        public virtual void ProduceImpact(ref float amount, ComponentCreature attacker, DamageType damageType, Vector3 direction)
        {
            if (GameManager.IsCreativeMode && damageType == DamageType.Player)
            {
                amount = int.MaxValue;
            }
        }

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            CanReceiveDamage = true;
            ComponentDamage = Entity.FindComponent<ComponentDamage>();
        }

        protected override System.Collections.Generic.List<Item> GetDeathDropItems(ComponentPlayer componentPlayer)
        {
            var compFire = Entity.FindComponent<ComponentOnFire>();
            var onFire = compFire != null && compFire.IsOnFire;
            // The fire flag comes from ComponentOnFire when that component exists, and is false
            // otherwise.
            var list = DropSet.GetInstance.GetDrop(Body.EntityId, componentPlayer, 0, onFire);
            if (AdditionalDeathDropItems.Count != 0)
            {
                list.AddRange(AdditionalDeathDropItems);
            }

            return list;
        }

        public virtual bool CanGetDrop(DamageType damageType)
        {
            // Creative mode never drops; falling, player, lava and fire damage always drop, and
            // blast damage drops one time in four on average.
            if (GameManager.IsCreativeMode)
                return false;
            else if (damageType == DamageType.Falling ||
                damageType == DamageType.Player ||
                damageType == DamageType.Lava ||
                damageType == DamageType.Fire) 
                return true;
            else if(damageType == DamageType.Blast)
            {
                return RandomManager.NextFloat() < 0.25f;
            }
            return false;
        }
    }
}
