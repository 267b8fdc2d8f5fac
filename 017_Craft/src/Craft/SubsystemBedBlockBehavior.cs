/*
 * Runs the two-cell bed block (contents 26). Placing the first half writes its partner next to it,
 * and removing either half clears the other. Interacting in the Nether destroys both halves and
 * sets off an explosion. Elsewhere it checks, in order, time of day, the player burning, headroom
 * and nearby hostile creatures. It then either starts dismounting or shows a localized reason, and
 * sets the spawn point from the foot cell either way. Load must run first, because every other
 * method reads the subsystems and the bed block it resolves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Helpers;
using XCraft.Craft.Items.Blocks;
using Random = Core.Random;

namespace Craft
{
    public class SubsystemBedBlockBehavior : SubsystemBlockBehavior
    {
        /// <summary>
        /// Blast strength; OnInteract passes the same value to AddExplosion as a literal.
        /// </summary>
        private const float ExplosionPower = 168f;
        /// <summary>
        /// These two values match the limits IsEnemiesTooClose writes as literals: 64 is 8 squared,
        /// and 5 is the vertical band.
        /// </summary>
        private const int SafeSleepDistanceHorizontal = 8;
        private const int SafeSleepDistanceVertical = 5;
        private SubsystemExplosions _subsystemExplosions;
        private SubsystemCreatureSpawn _subsystemCreatureSpawn;
        private SubsystemPlayers _subsystemPlayers;
        private SubsystemSky _subsystemSky;
        private BedBlock _bedBlock;
        /// <summary>
        /// Shared by all instances; used only to vary the pitch of the interaction sound between
        /// 0.9 and 1.1.
        /// </summary>
        private static readonly Random _random = new Random();

        public override int[] HandledBlocks
        {
            get
            {
                // Only contents 26 is routed here; a new array is built on each read.
                return new int[1]
                {
                    26
                };
            }
        }

        public override bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner)
        {
            var cellFace = raycastResult.CellFace;
            var cellValue = this.SubsystemTerrain.Terrain.GetCellValue(cellFace.Point);
            // Any other contents returns false, leaving the interaction unhandled.
            if (Terrain.ExtractContents(cellValue) == 26)
            {
                // Foot and head are resolved the same way whichever half was clicked.
                var (footPos, headPos) = this.GetBedPositios(cellFace.Point);
                // In the Nether both halves are destroyed before the explosion, which is centred
                // on the clicked cell, and false is returned so no sleep logic runs.
                if (Project.IsNether)
                {
                    this.SubsystemTerrain.DestroyCell(footPos, 0, true, true);
                    this.SubsystemTerrain.DestroyCell(headPos, 0, true, true);
                    this._subsystemExplosions.AddExplosion(cellFace.X, cellFace.Y, cellFace.Z, 168f, true, false);
                    return false;
                }

                this.SubsystemAudio.PlaySound("Audio/Doors/DoorOpen", 0.7f, _random.UniformFloat(0.9f, 1.1f), new Core.Vector3(cellFace.X, cellFace.Y, cellFace.Z), 4f, true);

                // The checks and the spawn update apply to the main player, not to the miner
                // passed in.
                ComponentPlayer componentPlayer = Project.MainPlayer;
                SleepingFail fail = this.GetFailTryingSleepOnBed(componentPlayer, footPos, headPos);
                if (fail == SleepingFail.None)
                {
                    componentPlayer.ComponentRider.StartDismounting(false);
                }
                else
                {
                    componentPlayer.GameWidget.ControlsContainer.DisplayLargeMessage(this.GetMessage(fail),
                        null, 1f, 0f);
                }

                // Runs on both success and failure, so even a refused sleep moves the spawn point
                // to this bed.
                componentPlayer.PlayerData.SpawnPosition =
                    this.GetPlayerPosition(footPos,
                        this.SubsystemTerrain.Terrain.GetCellValue(footPos));
                return true;
            }

            return false;
        }

        public override void OnBlockAdded(int value, int oldValue, int x, int y, int z,
            ComponentMiner componentMiner, bool updateCell)
        {
            // Only a type-0 half places a partner. The partner gets type 1, which this guard turns
            // away, so a type-1 cell never places another.
            var data = Terrain.ExtractData(value);
            var blockType = this._bedBlock.GetType(data);
            if (blockType != 0)
                return;
            // The rotation gives a face direction. Its X and Z offsets choose the neighbouring
            // cell on the same level.
            var face = CellFace.FaceToPoint3(this._bedBlock.GetRotation(data));
            // SetType(1) is ORed into the unchanged data, so the partner keeps the rotation and
            // differs only in type.
            value = Terrain.ReplaceData(value,
                this._bedBlock.SetType(1) | data);
            SubsystemTerrain subsystemTerrain = this.SubsystemTerrain;
            int x1 = x + face.X;
            int y1 = y;
            int z1 = z + face.Z;
            subsystemTerrain.ChangeCell(x1, y1, z1, value, true);
        }

        public override void OnBlockRemoved(int value, int newValue, int x, int y, int z,
            ComponentMiner componentMiner, bool updateCell)
        {
            var data = Terrain.ExtractData(value);
            // Only the type-0 half is a foot that GetPlayerPosition accepts, so only its removal
            // can reset the spawn.
            if (this._bedBlock.GetType(data) == 0)
                this.CheckSpawnPosition(new Vector3i(x, y, z), value);
            var partnerBlockPosition = ((DoubleBlock) this._bedBlock).GetPartnerBlockPosition(
                value, new Vector3i(x, y, z));
            // The contents check skips a partner cell that no longer holds a bed, for example when
            // the partner was removed first.
            if (this.SubsystemTerrain.Terrain.GetCellContents(partnerBlockPosition.X, partnerBlockPosition.Y,
                    partnerBlockPosition.Z) == 26)
                this.SubsystemTerrain.ChangeCell(partnerBlockPosition, 0);
        }

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary)
        {
            base.Load(valuesDictionary);
            this._subsystemSky = this.Project.FindSubsystem<SubsystemSky>(true);
            this._subsystemCreatureSpawn = this.Project.FindSubsystem<SubsystemCreatureSpawn>(true);
            this._subsystemExplosions = this.Project.FindSubsystem<SubsystemExplosions>(true);
            this._subsystemPlayers = this.Project.FindSubsystem<SubsystemPlayers>(true);
            // Cached for the type, rotation and partner lookups used by every other method.
            this._bedBlock = (BedBlock) BlocksManager.Blocks[26];
        }

        /// <summary>
        /// The first failing check wins: day gives Time, burning gives Fire, blocked or burning
        /// headroom gives Position or Fire, and only then are enemies checked. Busy is never
        /// returned here.
        /// </summary>
        private SleepingFail GetFailTryingSleepOnBed(ComponentPlayer componentPlayer, Vector3i footPos,
            Vector3i hedPos)
        {
            if (this._subsystemSky.IsDayTime)
                return SleepingFail.Time;
            if (componentPlayer.Entity.FindComponent<ComponentOnFire>(true).IsOnFire)
                return SleepingFail.Fire;
            if (!IsSleepingPositionValid(out SleepingFail fail, ref footPos, ref hedPos))
                return fail;
            // The enemy check centres on the midpoint of the two halves. With integer components,
            // foot (10,64,20) and head (11,64,20) give (10,64,20).
            return IsEnemiesTooClose((footPos + hedPos) / 2) ? SleepingFail.Enemies : SleepingFail.None;
        }

        private bool IsSleepingPositionValid(out SleepingFail fail, ref Vector3i footPos, ref Vector3i headPos)
        {
            // Reads the two cells above each half, four cells in all.
            int footUpValue = this.SubsystemTerrain.Terrain.GetCellValue(footPos.X, footPos.Y + 1, footPos.Z);
            int footUpValuePlus1 =
                this.SubsystemTerrain.Terrain.GetCellValue(footPos.X, footPos.Y + 2, footPos.Z);
            int headUpValue = this.SubsystemTerrain.Terrain.GetCellValue(headPos.X, headPos.Y + 1, headPos.Z);
            int headUpValuePlus1 =
                this.SubsystemTerrain.Terrain.GetCellValue(headPos.X, headPos.Y + 2, headPos.Z);
            int footUpContents = Terrain.ExtractContents(footUpValue);
            int footUpContentsPlus1 = Terrain.ExtractContents(footUpValuePlus1);
            int headUpContents = Terrain.ExtractContents(headUpValue);
            int headUpContentsPlus1 = Terrain.ExtractContents(headUpValuePlus1);
            // Collision is tested before contents 51, so a collidable block gives Position even if
            // contents 51 is also present.
            if (BlocksManager.Blocks[footUpContents].GetCollidable(footUpValue)
                || BlocksManager.Blocks[footUpContentsPlus1].GetCollidable(footUpValuePlus1)
                || BlocksManager.Blocks[headUpContents].GetCollidable(headUpValue)
                || BlocksManager.Blocks[headUpContentsPlus1].GetCollidable(headUpValuePlus1))
            {
                fail = SleepingFail.Position;
                return false;
            }

            // Contents 51 in any of the four cells maps to the Fire failure.
            if (footUpContents == 51 || footUpContentsPlus1 == 51 || headUpContents == 51 ||
                headUpContentsPlus1 == 51)
            {
                fail = SleepingFail.Fire;
                return false;
            }

            fail = SleepingFail.None;
            return true;
        }

        private bool IsEnemiesTooClose(Vector3i bedPosition)
        {
            // Only creatures classed as aggressive animals or hostile mobs are considered.
            IEnumerable<ComponentCreature> source = this._subsystemCreatureSpawn.Creatures.Where(c =>
                SubsystemCreatureSpawn.IsAggressiveAnimal(c.EntityId) ||
                SubsystemCreatureSpawn.IsHostileMob(c.EntityId));
            foreach (ComponentCreature componentCreature in source)
            {
                // Wolves are skipped. Others count only if their height differs from the bed cell
                // by less than 5.
                if (componentCreature.EntityId != EntityId.Wolf
                    && Core.MathUtils.Abs(bedPosition.Y - componentCreature.Body.Position.Y) < 5f)
                {
                    float dx = bedPosition.X - componentCreature.Body.Position.X;
                    float dz = bedPosition.Z - componentCreature.Body.Position.Z;
                    // Squared horizontal distance against 64 gives a radius of 8. An offset of 6
                    // and 5 gives 36+25=61, which is too close. An offset of 6 and 6 gives 72,
                    // which is allowed.
                    if (dx * dx + dz * dz <= 64f)
                        return true;
                }
            }

            return false;
        }

        private string GetMessage(SleepingFail fail)
        {
            // None and any unknown value give an empty message. Each other failure maps to its own
            // localized UI text.
            switch (fail)
            {
                case SleepingFail.None:
                    return "";
                case SleepingFail.Time:
                    return
                        LocalizationController.Instance().GetDescriptionUI(
                            UIElement.CantSleepTime, CloneId.Undefined,
                            false, false, false);
                case SleepingFail.Enemies:
                    return
                        LocalizationController.Instance().GetDescriptionUI(
                            UIElement.CantSleepEnemies, CloneId.Undefined,
                            false, false, false);
                case SleepingFail.Position:
                    return
                        LocalizationController.Instance().GetDescriptionUI(
                            UIElement.CantSleepPosition, CloneId.Undefined,
                            false, false, false);
                case SleepingFail.Fire:
                    return
                        LocalizationController.Instance().GetDescriptionUI(
                            UIElement.CantSleepFire, CloneId.Undefined,
                            false, false, false);
                case SleepingFail.Busy:
                    return
                        LocalizationController.Instance().GetDescriptionUI(
                            UIElement.CantSleepBusy, CloneId.Undefined,
                            false, false, false);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns the top of the foot cell, offset to the middle of one edge chosen by rotation.
        /// For rotation 0, foot (10,64,20) gives (10.5,65,21). An unknown rotation returns the bare
        /// corner. CheckSpawnPosition compares against this result exactly, so both must compute it
        /// the same way.
        /// </summary>
        private Core.Vector3 GetPlayerPosition(Vector3i footPos, int footValue)
        {
            Core.Vector3 footCorner = footPos.ToV3();
            int data = Terrain.ExtractData(footValue);
            int rotation = this._bedBlock.GetRotation(data);
            Core.Vector3 position;
            switch (rotation)
            {
                case 0:
                    position = footCorner + new Core.Vector3(0.5f, 1f, 1f);
                    break;
                case 1:
                    position = footCorner + new Core.Vector3(1f, 1f, 0.5f);
                    break;
                case 2:
                    position = footCorner + new Core.Vector3(0.5f, 1f, 0.0f);
                    break;
                case 3:
                    position = footCorner + new Core.Vector3(0.0f, 1f, 0.5f);
                    break;
                default:
                    position = footCorner;
                    break;
            }

            return position;
        }

        private void CheckSpawnPosition(Vector3i footPos, int footValue)
        {
            ComponentPlayer mainPlayer = Project.MainPlayer;
            Core.Vector3 playerPosition = this.GetPlayerPosition(footPos, footValue);
            // Exact vector equality works because the stored spawn came from this same computation
            // in OnInteract.
            if (mainPlayer.PlayerData.SpawnPosition == playerPosition)
                mainPlayer.PlayerData.SpawnPosition = this._subsystemPlayers.GlobalSpawnPosition;
        }

        /// <summary>
        /// Returns (foot, head), where the foot is the type-0 half. If the clicked cell has any
        /// other type, the two positions are swapped.
        /// </summary>
        private (Vector3i, Vector3i) GetBedPositios(Vector3i currentPos)
        {
            Vector3i position = currentPos;
            int cellValue = this.SubsystemTerrain.Terrain.GetCellValue(currentPos);
            Vector3i partnerBlockPosition = ((DoubleBlock) this._bedBlock).GetPartnerBlockPosition(cellValue, position);
            if (this._bedBlock.GetType(Terrain.ExtractData(cellValue)) != 0)
                Core.Utilities.Swap<Vector3i>(ref position, ref partnerBlockPosition);
            return (position, partnerBlockPosition);
        }
    }
}
