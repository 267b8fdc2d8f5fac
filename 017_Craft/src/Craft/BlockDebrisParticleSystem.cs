/*
 * Spawns a burst of debris particles around a world position and animates them until they expire.
 * The constructor fills every particle at once: the color is lit by the brightest neighbouring
 * cell, and size, speed and lifetime are scaled by the square root of strength. Each Simulate call
 * moves the active particles, bounces them off collidable terrain, applies gravity and damping,
 * and fades them out. When a particle's time runs out it is retired.
 */
using XCraft;
using Core;

namespace Craft
{
	public class BlockDebrisParticleSystem : ParticleSystem<BlockDebrisParticleSystem.Particle>
	{
		public class Particle : Craft.Particle
		{
			public Vector3 Velocity;

			public float TimeToLive;
		}

		private SubsystemTerrain m_subsystemTerrain;

		private readonly Random m_random = new Random();

		public BlockDebrisParticleSystem(SubsystemTerrain terrain, Vector3 position, float strength, float scale, Color color, int textureSlot)
			: base((int)(50f * strength))
		{
			m_subsystemTerrain = terrain;
			Texture = terrain.Project.FindSubsystem<SubsystemBlocksTexture>(throwOnError: true).BlocksTexture;
			int x = Terrain.ToCell(position.X);
			int y = Terrain.ToCell(position.Y);
			int z = Terrain.ToCell(position.Z);
			// Only the six face neighbours are sampled, never the cell at the position itself, and
			// the brightest of them is kept.
			int light = 0;
			light = MathUtils.Max(light, terrain.Terrain.GetCellLight(x + 1, y, z));
			light = MathUtils.Max(light, terrain.Terrain.GetCellLight(x - 1, y, z));
			light = MathUtils.Max(light, terrain.Terrain.GetCellLight(x, y + 1, z));
			light = MathUtils.Max(light, terrain.Terrain.GetCellLight(x, y - 1, z));
			light = MathUtils.Max(light, terrain.Terrain.GetCellLight(x, y, z + 1));
			light = MathUtils.Max(light, terrain.Terrain.GetCellLight(x, y, z - 1));
			TextureSlotsCount = 64;
			float lightIntensity = LightingManager.LightIntensityByLightValue[light];
			color *= lightIntensity;
			// Alpha is restored to fully opaque after the light scaling, so only the RGB channels
			// are darkened.
			color.A = byte.MaxValue;
			// The square root makes size, speed and lifetime grow more slowly than the count:
			// strength 4 gives 200 particles but only twice the size.
			float strengthScale = MathUtils.Sqrt(strength);
			for (int i = 0; i < base.Particles.Length; i++)
			{
				Particle particle = Particles[i];
				particle.IsActive = true;
				Vector3 offset = new Vector3(m_random.UniformFloat(-1f, 1f), m_random.UniformFloat(-1f, 1f), m_random.UniformFloat(-1f, 1f));
				// Each start point lies inside a cube of half-width 0.45 * strength around the
				// position.
				particle.Position = position + strength * 0.45f * offset;
				particle.Color = Color.MultiplyColorOnly(color, m_random.UniformFloat(0.7f, 1f));
				particle.Size = strengthScale * scale * new Vector2(m_random.UniformFloat(0.1f, 0.12f));
				particle.TimeToLive = strengthScale * m_random.UniformFloat(1f, 3f);
				// Velocity reuses the outward offset, adds a fixed 0.6 upward bias and small
				// sideways jitter, then scales the sum by 2 * sqrt(strength).
				particle.Velocity = strengthScale * 2f * (offset + new Vector3(m_random.UniformFloat(-0.2f, 0.2f), 0.6f, m_random.UniformFloat(-0.2f, 0.2f)));
				// The slot is mapped from a 32-column grid to a 2x2 block of a 64-column grid, and
				// one quarter is picked at random. For example, textureSlot 33 gives column 2 or 3
				// and row 2 or 3, so a slot in {130, 131, 194, 195}.
				particle.TextureSlot = textureSlot % 32 * 2 + m_random.UniformInt(0, 1) + 64 * (textureSlot / 32 * 2 + m_random.UniformInt(0, 1));
			}
		}

		public override bool Simulate(float dt)
		{
			// A long frame advances the particles by at most 0.1 s.
			dt = MathUtils.Clamp(dt, 0f, 0.1f);
			// Velocity drops to a tenth per second whatever the frame rate. For example, dt = 0.1
			// gives a factor of about 0.794.
			float damping = MathUtils.Pow(0.1f, dt);
			bool result = false;
			for (int i = 0; i < base.Particles.Length; i++)
			{
				Particle particle = Particles[i];
				if (particle.IsActive)
				{
					result = true;
					particle.TimeToLive -= dt;
					if (particle.TimeToLive > 0f)
					{
						Vector3 position = particle.Position;
						Vector3 newPosition = position + particle.Velocity * dt;
						// The segment from the old to the new position is tested against blocks
						// whose GetCollidable returns true. On a hit, the particle stays at its
						// old position.
						TerrainRaycastResult? terrainRaycastResult = m_subsystemTerrain.Raycast(position, newPosition, useInteractionBoxes: false, skipAirBlocks: true, (int value, float distance, WELDAZO.CraftLib.Vector3i? blockPos) => BlocksManager.Blocks[Terrain.ExtractContents(value)].GetCollidable(value), false);
						if (terrainRaycastResult.HasValue)
						{
							TerrainRaycastResult hit = terrainRaycastResult.Value;
							Plane plane = hit.CellFace.CalculatePlane();
							newPosition = position;
							// Each non-zero axis of the hit face normal reverses that velocity
							// component and quarters all three. The axes are checked
							// independently.
							if (plane.Normal.X != 0f)
							{
								particle.Velocity *= new Vector3(-0.25f, 0.25f, 0.25f);
							}
							if (plane.Normal.Y != 0f)
							{
								particle.Velocity *= new Vector3(0.25f, -0.25f, 0.25f);
							}
							if (plane.Normal.Z != 0f)
							{
								particle.Velocity *= new Vector3(0.25f, 0.25f, -0.25f);
							}
						}
						particle.Position = newPosition;
						particle.Velocity.Y += -9.81f * dt;
						particle.Velocity *= damping;
						// Saturate holds the factor at 1 until the last second of life. Because
						// the color is multiplied every step, the fade compounds over that second.
						particle.Color *= MathUtils.Saturate(particle.TimeToLive);
					}
					else
					{
						particle.IsActive = false;
					}
				}
			}
			// Returns true only when no particle was active at the start of this call.
			return !result;
		}
	}
}
