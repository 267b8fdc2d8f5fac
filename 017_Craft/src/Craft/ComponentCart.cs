/*
 * Drives a cart entity along rails, off rails and through the air. Each Update runs Init once,
 * refreshes immersion and then OnUpdate. OnUpdate copies the input stored by Move into Input,
 * reads the terrain around the nearest rail with GetSurrounding, applies friction and gravity, and
 * aligns the velocity _inp with the track through TrySetInputRot. It then moves the cart through
 * SetPosition, which also handles solid blocks, auto-mounting of nearby creatures, player pushes
 * and cart-to-cart collisions. The collision code reads and changes another cart's public _pos,
 * _inp and Input fields. Detector rails are switched on and off through the redstone manager.
 */
using System;
using TemplatesDatabase;
using Core;
using Random = Core.Random;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Quests.QuestConditions;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Helpers;
using WELDAZO.TCraft.Redstone;

namespace Craft
{
    public class ComponentCart: ComponentNotAliveEntity, IUpdateable
    {
		/// <summary>
		/// Rail kind of the cell the cart is in. Powered/UnPowered and Activated/InActivated are
		/// split by comparing the rail's power with _powerTresh.
		/// </summary>
		protected enum RailType
		{
			None = 0,
			Rail = 1,
			UnPowered = 2,
			Powered = 3,
			InActivated = 4,
			Activated = 5,
			Detector = 6,
		}
		
		protected SubsystemRedstone SSRedstone;
		ComponentMount _mount;
        
        /// <summary>
        /// Extra half-block lift added to the body position while _dir is not horizontal, as on
        /// slopes (see the end of SetPosition).
        /// </summary>
        Vector3 _shift = new Vector3(0, 0.5f, 0);
        /// <summary>
        /// Moves from the cell-corner coordinates kept in _pos to the block centre in X and Z.
        /// </summary>
        Vector3 _mShift = new Vector3(0.5f, 0, 0.5f);
        public Vector3 dInput = Vector3.Zero;
        /// <summary>
        /// Current velocity in blocks per second. OnUpdate scales it by GameTimeDelta to get the
        /// step it moves.
        /// </summary>
        public Vector3 _inp = Vector3.Zero;
        /// <summary>
        /// Travel direction of the cart, set by TrySetInputRot from the rail or from _inp.
        /// </summary>
        public Vector3 _dir = Vector3.Zero;
        public Vector3 _prev_dir = Vector3.Zero;
        /// <summary>
        /// Input in effect for the current OnUpdate, copied from reqInput at its start.
        /// </summary>
        public Vector3 Input;
        public Vector3 _previnp = new Vector3(0, 0, 0);
        public Vector3 _pos = new Vector3(0, 0, 0);
        public bool _onRail;
        public bool _inAir;
        public bool _onCollider;
        public bool _prev_onCollider;
        public bool _inLiquid;
        public bool _inCollider;
        public bool _isPath;
        public bool _onDetector;
        public Vector3 _grav= Vector3.Zero;
        private bool _lookfw;
        SubsystemRailBlockBehavior m_subsystemRailBlockBehavior;
        SubsystemCreatureSpawn m_subsystemCreatureSpawn;
        SubsystemBodies m_subsystemBodies;
        public ComponentBackpackInventoryBase _backpack;
        DynamicArray<ComponentBody> m_componentBodies = new DynamicArray<ComponentBody>();

        /// <summary>
        /// Constant pull added to _inp while the cart has no collider under it, and projected onto
        /// _dir to speed the cart up or slow it down on slopes.
        /// </summary>
        Vector3 grav0 = 2 * Vector3.Down;
        /// <summary>
        /// Input stored by Move. OnUpdate copies it into Input and clears it at the end, so each
        /// call to Move lasts one update.
        /// </summary>
        Vector3 reqInput = Vector3.Zero;
        protected const float railSpeed = 2.5f;
        protected const float railPowSpeedLow = 1;
        protected const float railPowSpeedHi = 8;
        protected const float railMaxSpeed = 10;
        protected RailType _railType;
        float _speed;
        /// <summary>
        /// Raw cell values: _inBlock is the nearest rail cell, _onBlock is the cell under it, and
        /// _fBlock is the cell ahead along _dir.
        /// </summary>
        protected int _inBlock = 0;
        protected int _onBlock = 0;
        protected int _fBlock = 0;
        private Vector3i _lastDetectorPos;
        /// <summary>
        /// A powered or activator rail counts as on only when its power is above this value.
        /// </summary>
        const int _powerTresh = 6;
        protected Vector3i _curpos = new Vector3i(0, 0, 0);
        protected Vector3i _prevpos = new Vector3i(0, 0, 0);
        int _tick = 0;

        int indexSound = 1;
        /// <summary>
        /// Holds the Y where the cart left the ground. On landing it becomes the fall height.
        /// </summary>
        protected float _falldiff = 0;
        public ComponentBody Driver = null;

        private SubsystemRedstone _subsystemRedstone;
        Random m_random = new Random();
        private double m_lastSoundTime;        


        public float MoveOrder { get; set; }
        public float TurnOrder { get; set; }
		public float Health { get; private set; }
		
        public int UpdateOrder
        {
            get
            {
                return 0;
            }
        }
        
         
        /// <summary>
        /// Init runs lazily here because it needs the body position. At zero hitpoints the detector
        /// signal is turned off and any rider is dismounted. MoveOrder and TurnOrder are cleared at
        /// the end of every call.
        /// </summary>
        public void Update( float dt )
        {
            if ( !Inited )
                Init();

            base.Update( dt );
            UpdateImmersionData();
            
            OnUpdate();	
            if (ComponentDamage.Hitpoints <= 0f) {
            	if (_onDetector) {
            		SSRedstone.RedstoneManager?.Activate(_lastDetectorPos, GetActivationData(false));
            	}
            	if (_mount?.Rider != null)
            		_mount.Rider.StartDismounting(true);	
            }		
            
			// Nearly full submersion costs 0.005 hitpoints per second and also dismounts the
			// rider.
			bool needDest = Body.ImmersionFactor > 0.95f;
			if (needDest) {
				this.ComponentDamage.Damage(5f * 0.001f * dt, Vector3.Zero, null,
                    DamageType.None, false);
 				if (_mount?.Rider != null)
          			_mount.Rider.StartDismounting(true);

			}	
			
            MoveOrder = 0f;
            TurnOrder = 0f;
        }

        /// <summary>
        /// Looks up the mount, the subsystems and the backpack once. SSRedstone and
        /// _subsystemRedstone are both set to the redstone subsystem.
        /// </summary>
        public override void Load( ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap )
        {
            base.Load( valuesDictionary, idToEntityMap );
            _mount = Entity.FindComponent<ComponentMount>();
            m_subsystemRailBlockBehavior = Project.FindSubsystem<SubsystemRailBlockBehavior>();
            SSRedstone = Project.FindSubsystem<SubsystemRedstone>();
			m_subsystemCreatureSpawn = Project.FindSubsystem<SubsystemCreatureSpawn>(true);
			m_subsystemBodies = Project.FindSubsystem<SubsystemBodies>(true);
            _subsystemRedstone = Project.FindSubsystem<SubsystemRedstone>(true);
            _backpack = Entity.FindComponent<ComponentBackpackInventoryBase>(true);
        }
        
        /// <summary>
        /// Only Powered (8) and UnPowered (1) change the speed. Every other type, including None,
        /// gives railSpeed (2.5).
        /// </summary>
        public float CurSpeed
        {
            get
            {
		        float speed= 0; 
		        switch (_railType) {
		            case RailType.Rail: 
		                speed = railSpeed;
		                break;
		            case RailType.UnPowered: 
		                speed = railPowSpeedLow;
		                break;
		            case RailType.Powered: 
		                speed = railPowSpeedHi;
		                break;	                
		            case RailType.InActivated: 
		                speed = railSpeed;
		                break;		                
		            case RailType.Activated: 
		                speed = railSpeed;
		                break;	
		            case RailType.Detector: 
		                speed = railSpeed;
		                break;		                		   
		            default: 
		                speed = railSpeed;
		                break;
		        }
		
		        return (speed);
            }

        }

        /// <summary>
        /// Resets all motion vectors and snaps _pos to the cell that holds the body. _prevpos is
        /// placed 1000 blocks away so it cannot equal _curpos on the first frame.
        /// </summary>
        public virtual void Init()
        {
            _inp = _dir = _prev_dir = _previnp = dInput = _grav= reqInput = Input = Vector3.Zero;
            _prev_onCollider = false;
            _speed = railSpeed;
            _lookfw = true;
            _pos = Utils.ToV3(Terrain.ToCell(Body.Position));
            SetPosition(_pos);
            _curpos = _pos.ToV3i();
            _prevpos = _curpos + Vector3i.Back * 1000;
            Body.Rotation = Quaternion.Identity;
            Inited = true;
        }

        /// <summary>
        /// Sets the driver only when the seat is empty. A second passenger, or the same one again,
        /// is ignored.
        /// </summary>
        public void AddPassenger( ComponentBody passenger)
        {
            if( passenger == null || Driver == passenger )
                return;

            if ( Driver != null)
                return;

            if ( Driver == null)
                Driver = passenger;
         }

        /// <summary>
        /// Only the current driver can be removed. Input is cleared so the cart does not keep
        /// steering from the old driver's last input.
        /// </summary>
        public void RemovePassenger( ComponentBody pass )
        {
            if( pass == null || Driver != pass )
                return;

            if ( pass == Driver )
                Driver = null;

            Input = Vector3.Zero;
        }

        bool IsRail(Vector3i pos)
        {      
            return (SubsystemRailBlockBehavior.IsRail((ItemId)Terrain.ExtractContents(Project.SSTerrain.Terrain.GetCellValue(pos))));
        }

        /// <summary>
        /// Tries the cart's own cell, then the cell above, then the cell below. If none of them is
        /// a rail it returns the cart's own cell, so a cart one block off the track on a slope
        /// still finds the rail.
        /// </summary>
        Vector3i _nearestRail()
        {
            Vector3i nearest = this._pos.ToV3i();
            nearest =   IsRail(nearest) ? nearest : 
                        IsRail(nearest + Vector3i.Up) ? nearest + Vector3i.Up : 
                        IsRail(nearest + Vector3i.Down) ?  nearest + Vector3i.Down : nearest;
                 
            return (nearest);
        }

        /// <summary>
        /// Samples the nearest rail cell and the cell under it to set the collider, liquid, rail
        /// and rail-type flags. It also handles activator ejection and detector edges.
        /// </summary>
        void GetSurrounding() {
            Vector3i nearest = _nearestRail(); 
            this._inBlock = Project.SSTerrain.Terrain.GetCellValue(nearest);
            ItemId _inBItem = (ItemId)Terrain.ExtractContents(this._inBlock);
            this._onBlock = Project.SSTerrain.Terrain.GetCellValue(nearest + Vector3i.Down);
            _inCollider = BlocksManager.Blocks[(int)_inBItem].GetCollidable(this._inBlock);
            _onCollider = BlocksManager.Blocks[Terrain.ExtractContents(this._onBlock)].GetCollidable(this._onBlock);
            _inLiquid = (_inBItem == ItemId.Flowing_Water || _inBItem == ItemId.Flowing_Lava );

            _onRail = IsRail(nearest);
            if (_onRail) {
                switch (_inBItem) 
                {
                    case ItemId.Rail: 
                        _railType = RailType.Rail;
                        break;
                    case ItemId.Powered_Rail: 
                        // For example, a powered rail with power 7 is Powered, and one with power
                        // 6 is UnPowered.
                        _railType = RailBlock.GetPower(Terrain.ExtractData(this._inBlock)) > _powerTresh ?  RailType.Powered : RailType.UnPowered;
                        break;
                    case ItemId.Activator_Rail:
                        _railType = RailBlock.GetPower(Terrain.ExtractData(this._inBlock)) > _powerTresh ? RailType.Activated :RailType.InActivated; 
                        break;
                    case ItemId.Detector_Rail:
                        _railType = RailType.Detector; 
                        break;
                   // A rail item not listed here leaves _railType as it was on the previous frame.
                   default: 
                        break;
                }
            }
            else {
                _railType = RailType.None;
            }

            // An active activator rail throws the rider off on every frame the cart is on it.
            if (_railType == RailType.Activated) {
            	if (_mount?.Rider != null)
            		_mount.Rider.StartDismounting(true);
            }

            // The detector is edge-triggered. Entering it sends 15 to that rail, and leaving it
            // sends 0 to the saved position, not to the current cell.
            if (_railType == RailType.Detector && !_onDetector) {
            	this._subsystemRedstone.RedstoneManager?.Activate(nearest, GetActivationData(true));        	
            	this._lastDetectorPos = nearest;       	
            	_onDetector = true;
            }
            else if (_railType != RailType.Detector && _onDetector) {
            	this._subsystemRedstone.RedstoneManager?.Activate(this._lastDetectorPos, GetActivationData(false));
      			_onDetector = false;        	
            }
         }

		/// <summary>
		/// Signal strength 15 when on and 0 when off. It is virtual so subclasses can send other
		/// data.
		/// </summary>
		protected virtual RedstoneActivationData GetActivationData(bool on)
		{
			return new RedstoneActivationData {
				Data = on ? (byte) 15 : (byte) 0
				
			};
		}
			
        /// <summary>
        /// True when the vertical part of _dir is under 0.1, meaning the cart is not on a slope.
        /// </summary>
        bool IsHoriz()
        {
            return (Math.Abs(Vector3.Dot(_dir, Vector3.Up)) < 0.1f);
        }

        float ConvToDeg360(float a)
        {
            return (Conv360(MathUtils.RadToDeg(a)));
        }

        /// <summary>
        /// Wraps an angle into 0..360. For example, -90 gives 270 and 450 gives 90. Inputs from
        /// -360 up to just under 720 stay in range.
        /// </summary>
        float Conv360(float a)
        {
            a = (a + 360) % 360;
            if (a == 360)
                a = 0;
            return (a);
        }

        /// <summary>
        /// Sets _dir, _inp and the body rotation from the rail under the cart. When no rail
        /// direction exists, it steers freely from _inp instead. It always returns true.
        /// </summary>
        bool TrySetInputRot()
        {
            bool result = true;
            Vector3i nearestPos = _nearestRail(); 
            float curAngle = ConvToDeg360(Body.Rotation.ToYawPitchRoll().X);
            // When _lookfw is set, the body looks along -_dir (see the end of this method), so 180
            // is added to get back the travel yaw before asking the rail for a direction.
            curAngle = _lookfw ? Conv360(curAngle + 180) : curAngle;
            Vector3i ddir = m_subsystemRailBlockBehavior.GetDir(
                nearestPos,
                SubsystemRailBlockBehavior.LookAngle2Dir(curAngle));
            // Uses _dir from the previous frame to check whether the next cell ahead is free.
            _fBlock = Project.SSTerrain.Terrain.GetCellValue(nearestPos + _dir.ToV3i());
           _isPath = !BlocksManager.Blocks[Terrain.ExtractContents(this._fBlock)].GetCollidable(this._fBlock);

            // Off rail: a cart with no driver is pushed by Input at 0.3 times _speed, and the
            // direction follows the velocity. Pitch and roll are cleared.
            if (ddir == Vector3i.Zero)
            {
                if (Driver == null && _isPath)
                {
                    _inp = _inp + (new Vector3(Input.X, 0, Input.Z)* (_speed) * 0.3f);
                }
                _dir = Vector3.NormalizeZ(_inp);
                Body.Rotation = Quaternion.CreateFromYawPitchRoll(Body.Rotation.ToYawPitchRoll().X, 0, 0);
            }
            else
            {
                _dir = Vector3.NormalizeZ(Utils.ToV3(ddir));
                // Counts the way ahead as open if the rail connects ahead, or one block up or down
                // from ahead.
                _isPath |= this.m_subsystemRailBlockBehavior.IsConnect(nearestPos, ddir) || this.m_subsystemRailBlockBehavior.IsConnect(nearestPos,ddir + Vector3i.Up) ||
                        this.m_subsystemRailBlockBehavior.IsConnect(nearestPos,ddir + Vector3i.Down); 
                // 6.25 is 2.5 squared, so a boost from Input applies only at railSpeed or below.
                // On a descending 45-degree rail, dot(_dir, grav0) is about 1.41, so the speed
                // becomes _speed + 0.28.
                if (Input != Vector3.Zero && _isPath && _inp.LengthSquared() <= 6.25f)
				  {
                    _inp = _dir * (_speed + 0.2f * Vector3.Dot(_dir, grav0));
                }
                else
                {
                    // Otherwise it keeps the current speed and turns it along the rail.
                    _inp = _inp.Length() * _dir;
                }
                Body.Rotation = Vector3.LookAt(!_lookfw ? _dir : -_dir);
            }
            
            // Rocks plain carts on an active activator rail. A slow sine scales a faster one, so
            // the roll swells and fades.
            if(_railType == RailType.Activated 
               && !(this is ComponentCartChest)
               && !(this is ComponentCartHopper)
               && !(this is ComponentCartTNT)
              ) {
            	_tick ++;
            	float pitch = MathUtils.Abs(0.188495556f * MathUtils.Sin(_tick *0.05f)) * MathUtils.Sin(_tick *0.5f);
            	Vector3 v = Body.Rotation.ToYawPitchRoll();
            	Body.Rotation = Quaternion.CreateFromYawPitchRoll(v.X,v.Y, pitch);
            }

            return (result);
        }

        /// <summary>
        /// Moves the cart to newpos unless terrain or another cart blocks it, and then places the
        /// body. It also handles creatures, players and carts within 4 blocks of the old position.
        /// </summary>
        public void SetPosition(Vector3 newpos)
        {
            bool shifting = false;
            Vector3 fwdir = Vector3.NormalizeZ(newpos - _pos) * 0.35f;
            int contents = Project.SSTerrain.Terrain.GetCellValue(newpos.ToV3i());
            int contents1 = Project.SSTerrain.Terrain.GetCellValue((newpos + fwdir).ToV3i());

            // Checks both the target cell and a point 0.35 blocks ahead of it for solid blocks.
            if (BlocksManager.Blocks[Terrain.ExtractContents(contents) ].GetCollidable(contents) || 
            	BlocksManager.Blocks[Terrain.ExtractContents(contents1) ].GetCollidable(contents1)	
             ) {
                    Vector3 hordir = Vector3.NormalizeZ(new Vector3(fwdir.X, 0, fwdir.Z));
                    // If either is blocked, it tries one horizontal step from the current cell. If
                    // that is solid too, the cart stops and stays put. Otherwise the speed is kept
                    // but turned horizontal.
                    newpos = Utils.ToV3(_pos.ToV3i() + hordir.ToV3i());
		            int horContent = Project.SSTerrain.Terrain.GetCellValue(newpos.ToV3i());

                    if (BlocksManager.Blocks[Terrain.ExtractContents(horContent) ].GetCollidable(horContent) ) {
                            _inp = Vector3.Zero;
                            return; 
                            
                    }  else {
                        _inp = (hordir * _inp.Length());   
                         
                    }
            } 

            m_componentBodies.Clear();
            m_subsystemBodies.FindBodiesAroundPoint(new Vector2(_pos.X, _pos.Z), 4f, m_componentBodies);
            for (int i = 0; i < m_componentBodies.Count; i++)
            {
                ComponentBody other = m_componentBodies[i];
                if (other.Entity == Entity) continue;
	        
                ComponentPlayer otherp =  other.Entity.FindComponent<ComponentPlayer>();
                ComponentRider otherr = other.Entity.FindComponent<ComponentRider>();

                // An empty cart picks up an alive, non-player creature that rides nothing, is
                // within 1.5 blocks (2.25 squared), and dismounted more than 5 seconds ago. This
                // is skipped on active activator rails.
                if (Driver == null && this._mount != null)  {     
                    var creature = other.Entity.FindComponent<ComponentCreature>(); 
                    if (otherp == null && creature != null && 
                        other.ParentBody == null && creature.Health > 0 &&
                        _railType != RailType.Activated &&
                        otherr != null && otherr.DismauntTime + 5 < Project.SSTime.GameTime
                    )
                    {
                        float dt = (other.Position - this.Body.Position).LengthSquared();
                        if (dt <= (1.5*1.5))  
                        {   
                            otherr.StartMounting(_mount);  
                            continue;
                        }
                    }
                } 

                // A player other than the driver whose box overlaps the cart pushes it. The push
                // is 0.15 times the part of the player's velocity that points toward the cart
                // centre.
                if (otherp != null && other != Driver) {
                    if (other.BoundingBox.Intersection(this.Body.BoundingBox))       
                    {
                        Vector3 curdir = this._pos + _mShift - other.Position;
                        float dot = Vector3.Dot(other.Velocity, curdir); 
                        if (dot > 0f) {
                            this.AddInp(Vector3.Normalize(curdir) * dot * 0.15f); 
                        }
                    }
                } else {

                    var otherc = (other.Entity.CEntity as ComponentCart);
                    if (otherc != null)  {
                        Vector3 collDir = otherc._pos - newpos;
                        if ((collDir).LengthSquared() < 1)     
                        {
                            if ((collDir).LengthSquared() > 0)     
                            {
                                collDir = Vector3.NormalizeZ(collDir);
                                // Closing speed along the line between the carts, clamped to
                                // 0..10.
                                float speed = Vector3.Dot(this._inp, collDir) - Vector3.Dot(otherc._inp, collDir);
                                speed = MathUtils.Clamp(speed, 0, railMaxSpeed);
                                // hordot is non-zero only when the two carts differ in height,
                                // because grav0 points straight down.
                                float hordot = Vector3.Dot(collDir, Vector3.NormalizeZ(grav0)); 
                                // Both on rails and stacked on a slope: this cart gets speed*101,
                                // clamped to 10 and then times 100, while the other gets 0 because
                                // speed*(1-100) clamps to 0. On flat rails both get 1.25 times
                                // speed. For example, closing speed 2 gives each cart 2.5. Off
                                // rails the factor is 1.
                                int koef = _onRail && otherc._onRail && hordot != 0 ? 100 : 0;
                                float k = _onRail && otherc._onRail ? (hordot != 0 ? 100 : 1.25f) : 1;
                                float speedtoA = speed * (1+koef);
                                speedtoA = k*MathUtils.Clamp(speedtoA, 0, railMaxSpeed);
                                float speedtoB = speed * (1-koef);
                                speedtoB = k*MathUtils.Clamp(speedtoB, 0, railMaxSpeed);
                                Vector3 collDirA = -collDir * speedtoA;
                                Vector3 collDirB = collDir * speedtoB;
                                if (!_onCollider) {
                                    _inp.Y = 0;
                                    collDirA.Y = 0;
                                    collDirB.Y = 0;
                                }
                                // Pushes are applied only to a cart that has no input of its own
                                // and a free path ahead.
                                if (Input == Vector3.Zero && _isPath) {
                                    this.AddInp(collDirA);
                                }
                                if (otherc.Input == Vector3.Zero && otherc._isPath) {
                                    otherc.AddInp(collDirB);
                                }
                            } else {
                                // Carts at exactly the same position cannot get a direction, so
                                // both velocities are halved instead.
                                _inp *= 0.5f;
                                otherc._inp *= 0.5f;
                            }
                            // Any overlap within one block keeps this cart at its old _pos for
                            // this step.
                            shifting = true;
                        }
                    }
                }
            }

            if( !shifting )
                _pos = newpos;
            if (IsHoriz()) {
                Body.Position = _pos + _mShift;
            }
            else {
                Body.Position = _pos + _mShift + _shift;
            }

        }

        /// <summary>
        /// Adds to the velocity. If the result points against _dir, the facing flips and
        /// TrySetInputRot runs again so _dir and _inp stay aligned.
        /// </summary>
        public void AddInp(Vector3 dinp)
        {
            _inp += dinp;
            if (Vector3.Dot(_inp, _dir) < 0) {
                _lookfw = !_lookfw;
                TrySetInputRot();
            }
        }

        /// <summary>
        /// One simulation step. The order matters: take input, save previous state, sample terrain,
        /// apply friction, choose facing, align to the rail, add gravity, cap speed, handle falls,
        /// then move.
        /// </summary>
        public void OnUpdate()
        {
            if (!EnableUpdate)
                return;

            // A driver that is not a player always pushes the cart forward.
            if (Driver != null && Driver.Entity.FindComponent<ComponentPlayer>() == null)
            {
                Move(Vector3.Forward);
            }
            if (_onRail && _inp.Length() > .2f)
            {
                ProgressStepCycle();
            }
            else {
                indexSound = 1;
            }

            Input = reqInput;
            _prevpos = _curpos;
            _previnp = _inp;
            _prev_dir = _dir;
            _prev_onCollider = _onCollider;
            GetSurrounding();

            if (_onRail) {
                // Friction factors per frame: unpowered rail 0.2 (a strong brake), above 2.5 speed
                // 0.98, below that 0.993 with a driver and 0.98 without. On ground off rail the
                // factor is 0.7.
                _inp *= (_railType == RailType.UnPowered ? .2f : (_inp.LengthSquared() > 6.25f ? .98f : (Driver != null ? .993f : .98f)) );
            } else if  (_onCollider) {
                _inp *= 0.7f;
            }

            if( Driver != null)
                _speed = CurSpeed;

            if ( Input != Vector3.Zero )
            {
                // Facing is only re-chosen for a driverless cart, or when the previous speed was
                // under 1.9 (3.61 squared).
                if ( Driver == null || _previnp.LengthSquared() < 3.61f )
                {
                    float cang = ConvToDeg360(Body.Rotation.ToYawPitchRoll().X);
                    float dang;
                    if ( Driver != null) {
                        // Adds 0 to the driver's yaw for positive Input.Z, 90 for zero and 180 for
                        // negative.
                        dang =  Conv360(ConvToDeg360(Driver.Rotation.ToYawPitchRoll().X) + (1 - Math.Sign(Input.Z)) * 90); 
                    }
                    else {
                        Vector3 pInp = new Vector3(Input.X, 0, Input.Z);
                        dang = ConvToDeg360(Vector3.LookAt(pInp).ToYawPitchRoll().X);
                        // For example, on a plain rail this gives 2.5 * 2.5 = 6.25, and on a
                        // powered rail 2.5 * 8 = 20.
                        _speed = Math.Abs(railSpeed * CurSpeed); 
                    }  
                    // Faces forward when the wanted and current yaw differ by less than 90
                    // degrees, counting wrap-around.
                    _lookfw = ((Math.Abs(dang-cang) < 90) || (Math.Abs(dang-cang) > 270)); 
                }
                
            }
            
        	if ( _railType == RailType.Powered ) {
        		// A powered rail sets the speed to exactly 8 and keeps the direction.
        		_inp = (Vector3.NormalizeZ(_inp) * CurSpeed);
        	}
            TrySetInputRot();
            // An idle cart on a slope rolls under the part of gravity along the rail.
            if (Input == Vector3.Zero && _onRail && !IsHoriz()) {
                this.AddInp(_dir * Vector3.Dot(_dir, grav0));
            }
            
            if (!_onCollider)
                AddInp(grav0);	

            // Caps rail speed at 10 blocks per second, since 100 is 10 squared.
            if (this._onRail && (this._inp.LengthSquared() > 100)) {
               this._inp = Vector3.NormalizeZ(this._inp) * railMaxSpeed;   
            }

            if ( !_onCollider && _prev_onCollider)
            {
                  _falldiff = _pos.Y;
            } 
            
            if (_onCollider && !_onRail) {
                _inp.Y = 0;
                _pos.Y = (float)Math.Round(_pos.Y);
            }

            // On landing, the fall height is the take-off Y minus the current Y. For example,
            // leaving at 70 and landing at 64 gives 6. A driver off rail is injured by 6, and the
            // cart takes 3 damage, the part above 3. The cart then snaps to the nearest rail cell.
            if ( _onCollider && !_prev_onCollider)
            {
                _falldiff = _falldiff - _pos.Y;
                _inp.Y = 0;
                 _pos = Utils.ToV3(_nearestRail()); 
                SetPosition(_pos);
                if (Driver != null)
                    Driver.Velocity = Vector3.Zero;
                if (Driver != null && !_onRail) 
                {
                    ComponentHealth ch = Driver.Entity.FindComponent<ComponentHealth>();
                    ch.Injure(_falldiff, null, DamageType.Falling);
                }
                if (_falldiff > 3f & !_onRail)
                    this.ComponentDamage.Damage(_falldiff -3f, Vector3.Zero, null,
                        DamageType.Falling, true);           
            } 
            else if (_onRail && ((_prev_dir == Vector3.Zero && _dir != Vector3.Zero) || Vector3.Cross(_prev_dir, _dir).LengthSquared() > 0)) {
            	_pos = Utils.ToV3(_nearestRail());
            	SetPosition(_pos);
            }
            else {
            	// Otherwise it integrates the velocity. The step is capped at 0.95 blocks so it
            	// cannot skip over a block in one frame.
            	Vector3 v = _inp * Project.SSTime.GameTimeDelta;
            	if (v.Length() > 0.95f) {
            		v = 0.95f * Vector3.NormalizeZ(v);
            	}
		        Vector3 newvec  = _pos + v;
                SetPosition(newvec);
            }
            _curpos = _pos.ToV3i();
            reqInput = Vector3.Zero;
        }
        
        /// <summary>
        /// Only stores the input. It takes effect on the next OnUpdate and is then cleared.
        /// </summary>
        public void  Move(Vector3 input)
        {
            this.reqInput = input;
        }
        
        void UpdateImmersionData()
		{
			this.Body.UpdateImmersionData();
		}

        /// <summary>
        /// Offers board or leave to the main player when the cart has no driver or is driven by
        /// that player. Leave is chosen whenever the player is mounted on anything. A destroyed
        /// cart offers nothing.
        /// </summary>
        public override UIElement GetUsableAction(XCraft.Craft.Items.Item item)
        {
            if (this.ComponentDamage.Hitpoints <= 0f)
                return UIElement.None;
            
            var p = this.Project.MainPlayer;
            if (this.Driver == null || this.Driver == p.Body)
            	{
                if (p.ComponentRider.Mount != null)
                    return UIElement.UseVehicleLeave;
                else 
                    return UIElement.UseVehicleBoard;
            }

            return UIElement.None;                
        }

        /// <summary>
        /// Re-runs GetUsableAction, so the action taken matches the one that would be offered now.
        /// </summary>
        public override void DoUsableAction(XCraft.Craft.Items.Item item)
        {
            var p = this.Project.MainPlayer;
            switch (this.GetUsableAction(item))
            {
                case UIElement.UseVehicleBoard:
                    p.ComponentRider.StartMounting(this.Entity.FindComponent<ComponentMount>());
                    break;
                case UIElement.UseVehicleLeave:
                    p.ComponentRider.StartDismounting(true);
                    break;
            }           
        }

        /// <summary>
        /// Plays rolling clips at most every 0.4 seconds. It cycles through clips 1 to 7, resetting
        /// when the index reaches 8, with a random pitch from 0.8 to 1.2.
        /// </summary>
        void ProgressStepCycle()
        {
            if (Project.SSTime.GameTime - m_lastSoundTime < 0.4f)
            {
                return;
            }
            if (indexSound == 8) indexSound = 1;
            Project.SubsystemAudio.PlaySound(
                $"Audio/MinecartRolling/MinecartRolling{indexSound}", 
                0.75f, 
                m_random.UniformFloat(0.8f, 1.2f), 
                _pos, 
                railMaxSpeed, 
                false);
            m_lastSoundTime = Project.SSTime.GameTime;
            indexSound++;
        }
    }
}
