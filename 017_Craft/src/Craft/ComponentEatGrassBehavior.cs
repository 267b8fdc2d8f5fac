/*
 * Makes a creature stop now and then to eat, using a two-state machine driven from Update. While
 * inactive, it rolls a small chance on each tick to raise the behaviour's importance, and it
 * switches to eating only if the behaviour is active on that same update. Eating lasts up to about
 * 3.14 seconds of real time, during which the creature stands still and bobs its gaze at the
 * ground ahead. At the end, a shrub in the body's minimum-corner cell is cleared or, failing that,
 * a grass block or path beneath it becomes dirt, and EatHandler fires.
 */
using System;
using System.Xml.Linq;
using Core;
using Random = Core.Random;
using WELDAZO.CraftLib;

namespace Craft
{
    public class ComponentEatGrassBehavior : ComponentBehavior, IUpdateable
    {
        
        public int UpdateOrder => 0;

        private SubsystemTerrain m_subsystemTerrain;

        private ComponentBody m_componentBody;

        private ComponentLocomotion m_componentLocomotion;

        private ComponentCreatureModel m_componentCreatureModel;

        
        private readonly StateMachine m_stateMachine = new StateMachine();

        private readonly Random m_random = new Random();

        private float m_importanceLevel;
        public override float ImportanceLevel => m_importanceLevel;
        
        private const double m_eatTime = 3.14f;

        private double m_eatStartTime;
        
        public event Action EatHandler;

        public void Update(float dt)
        {                            
            m_stateMachine.Update();
            
        }

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            m_subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            m_componentBody = Entity.FindComponent<ComponentBody>(true);
            m_componentLocomotion = Entity.FindComponent<ComponentLocomotion>(true);
            m_componentCreatureModel = Entity.FindComponent<ComponentCreatureModel>(true);
            
            m_stateMachine.AddState("Inactive", () =>
            {                
                m_importanceLevel = 0;
            }, () =>
            {
                // Importance rises to 20 only on a tick that wins the 1-in-1000 roll; IsActive is
                // checked only on that same update, and every other update returns here.
                if(SubsystemTime.IsTick && m_random.UniformFloat(0, 1)<0.001f) m_importanceLevel = 20;
                else return;
                
                if (IsActive)
                {
                    m_stateMachine.TransitionTo("Eating");
                }
                
            }, null);

            m_stateMachine.AddState("Eating", () =>
            {                
                m_eatStartTime = Time.RealTimeFrame;
                
            }, () =>
            {
                if (!IsActive)
                {
                    m_stateMachine.TransitionTo("Inactive");
                    return;
                }
                // Eating continues while under m_eatTime and food is still present; once time is
                // up or the food check fails, the eat is attempted and the state returns to
                // Inactive.
                if (Time.RealTimeFrame - m_eatStartTime < m_eatTime)
                {
                    if (CanEat(false))
                    {
                        // dd swings between 0 and 3 as the sine goes from -1 to 1, moving at 15
                        // radians per second of elapsed time.
                        var dd = (MathUtils.Sin((Time.RealTimeFrame - m_eatStartTime) * 15) + 1) * 1.5f;
                        var dvec = new Vector3(0, (float)dd, 0);
                        
                        // The look target is 2 units ahead of the eyes and 4 down, then raised by
                        // dd.
                        Vector3 lookAtPosition = m_componentCreatureModel.EyePosition + m_componentBody.Matrix.Forward * 2f;
                        lookAtPosition += Vector3.Down * 4 + dvec;
                        m_componentCreatureModel.LookAtOrder = lookAtPosition;
                        m_componentLocomotion.WalkOrder = Vector2.Zero;
                        m_componentLocomotion.TurnOrder = Vector2.Zero;
                        m_componentBody.Velocity = Vector3.Zero;
                        return;
                    }

                }
                
                // If the food vanished during the wait, this finds none, so nothing changes and
                // EatHandler is not raised.
                CanEat(true);
                
                m_stateMachine.TransitionTo("Inactive");                
                
            }, () =>
            {
                m_importanceLevel = 0;
            });

            m_stateMachine.TransitionTo("Inactive");
        }

        bool CanEat(bool willEat)
        {
            var cbox = m_componentBody.BoundingBox;
            // Only the cell at the bounding box's minimum corner and the cell beneath it are
            // checked, not the whole footprint.
            var gpos = cbox.Min.ToV3i();
            var value = m_subsystemTerrain.Terrain.GetCellValueFast(gpos.X, gpos.Y, gpos.Z);
            var type = (ItemId)Terrain.ExtractContents(value);
            if (type == ItemId.Shrub)
            {
                if (!willEat) return true;
                var air = 0;
                m_subsystemTerrain.ChangeCell(gpos.X, gpos.Y, gpos.Z, air, true, null, true, false, true);
                EatHandler?.Invoke();
                return true;
            }
            
            var underpos = (m_componentBody.BoundingBox.Min + Vector3.Down).ToV3i();
            var undervalue = m_subsystemTerrain.Terrain.GetCellValueFast(underpos.X, underpos.Y, underpos.Z);
            var type2 = (ItemId)Terrain.ExtractContents(undervalue);
            if (type2 == ItemId.Grass_Block || type2 == ItemId.Grass_Path)
            {
                if (!willEat) return true;
                var dirt = Terrain.MakeBlockValue((int)ItemId.Dirt);
                m_subsystemTerrain.ChangeCell(underpos.X, underpos.Y, underpos.Z, dirt, true, null, true, false, true);
                EatHandler?.Invoke();
                return true;
            }
            return false;
        }        
        
    }
}
