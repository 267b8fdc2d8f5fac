using System.Collections.Generic;
using System.Linq;
using CoreEntity;
using Newtonsoft.Json;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.Subsystems.Furniture;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The behaviour of furniture blocks in the world. Holds the world's furniture designs, one per DecorId (so at most
    /// 256); a design's id is its slot. The designs are saved with the world.
    /// </summary>
    public class SubsystemFurnitureBlockBehavior : Subsystem
    {
        public const int MaxDesigns = 256;

        public FurnitureDesign[] FurnitureDesigns { get; } = new FurnitureDesign[MaxDesigns];

        /// <summary> Set while a bundle's designs are being added, so that none is dropped meanwhile </summary>
        public bool DisableGarbageCollectDesigns { get; set; }

        /// <summary> Takes the design into the first free slot (its id becomes the slot); null when all are taken </summary>
        public FurnitureDesign AddDesign(FurnitureInfo furnitureInfo)
        {
            var index = System.Array.IndexOf(FurnitureDesigns, null);
            if (index < 0)
                return null;
            furnitureInfo.Id = index;
            var design = new FurnitureDesign(furnitureInfo);
            SetDesign(design);
            return design;
        }

        /// <summary> Puts the design in the slot of its id and gives it its item </summary>
        public void SetDesign(FurnitureDesign design)
        {
            var info = design.FurnitureInfo;
            design.FurnitureItem = new Item(1, ItemId.Furniture, info.Id, true, null, 0, itemName: info.Name);
            FurnitureDesigns[info.Id] = design;
        }

        /// <summary> The item of a new design (one without a slot yet: id -1); null when all slots are taken </summary>
        public Item CreateFurniture(FurnitureDesign design)
        {
            if (design.FurnitureInfo.Id < 0 || FurnitureDesigns[design.FurnitureInfo.Id] != design)
                design = AddDesign(design.FurnitureInfo);
            return design?.FurnitureItem;
        }

        /// <summary>
        /// Drops the designs of a bundle (by its token) and takes their items out of the furniture inventory, so that
        /// the bundle can be added again without doubles
        /// </summary>
        public void RemoveFurnitures(string bundleToken, ComponentFurnitureInventory furnitureInventory)
        {
            if (string.IsNullOrEmpty(bundleToken))
                return;
            var designs = FurnitureDesigns.Where(d => d != null && d.FurnitureInfo.BundleToken == bundleToken).ToList();
            foreach (var design in designs)
                FurnitureDesigns[design.FurnitureInfo.Id] = null;
            furnitureInventory.RemoveItemsPack(designs.Select(d => d.FurnitureItem));
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            var designs = valuesDictionary.GetValue<string>("FurnitureDesigns", null);
            if (string.IsNullOrEmpty(designs))
                return;
            foreach (var info in JsonConvert.DeserializeObject<List<FurnitureInfo>>(designs))
                SetDesign(new FurnitureDesign(info));
        }

        public override void Save(ValuesDictionary valuesDictionary)
        {
            valuesDictionary.SetValue("FurnitureDesigns", JsonConvert.SerializeObject(FurnitureDesigns.Where(d => d != null).Select(d => d.FurnitureInfo)));
        }
    }
}
