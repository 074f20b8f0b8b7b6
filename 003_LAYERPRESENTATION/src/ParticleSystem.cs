/*
 * Runs a fixed pool of particles spawned inside a rectangle. The constructor fills every slot with
 * a randomized particle. UpdateAndRender, called each frame, outlines the emission area in red and
 * advances and draws the live particles. It also respawns dead slots in place while both
 * EndlessEmitting and Enabled are true. Particle objects are reused, never reallocated.
 */
using System;

namespace LAYER_PRESENTATION
{
    class ParticleSystem
    {
		public Particle[] ParticlePool;
		public Range ParticlesSize { get; set; }
		public Range ParticlesSpeed { get; set; }
		public Range ParticlesLifetime { get; set; }
		public System.Drawing.Rectangle EmissionArea { get; set; }
		public enum EmitDirections { Left, Up, Right, Down}
		public EmitDirections EmitDirection { get; set; }
		public bool Enabled { get; set; } = true;
		public System.Drawing.Color ParticlesStartColor { get; set; } = System.Drawing.Color.Orange;
		public System.Drawing.Color ParticlesEndColor { get; set; } = System.Drawing.Color.MediumPurple;
		public bool EndlessEmitting { get; set; } = true; 

		public ParticleSystem(System.Drawing.Rectangle emissionArea, EmitDirections emitDirection,
			int particlePoolSize, Range particlesSize, Range particlesSpeed, Range particlesLifetime,
			System.Drawing.Color particlesStartColor, System.Drawing.Color particlesEndColor)
		{
			this.EmissionArea = emissionArea;
			this.EmitDirection = emitDirection;
			this.ParticlePool = new Particle[particlePoolSize];
			this.ParticlesSize = particlesSize;
			this.ParticlesSpeed = particlesSpeed;
			this.ParticlesLifetime = particlesLifetime;
			this.ParticlesStartColor = particlesStartColor;
			this.ParticlesEndColor = particlesEndColor;

			for (int i = 0; i < ParticlePool.Length; i++)
			{
				// The millisecond clock times the index plus one is cast to int, so it wraps; no
				// index gets a fixed seed.
				int seed = (int)((i + 1) * DateTimeOffset.Now.ToUnixTimeMilliseconds());
				Particle particle = new Particle();
				InstantiateParticle(particle, seed);
				ParticlePool[i] = particle;
			}
		}

		private void InstantiateParticle(Particle particle, int seed)
		{
			// A fresh generator per spawn, seeded by the caller; multiplying the clock by slot
			// index keeps seeds from one millisecond apart per slot.
			Random rand = new Random(seed);

			// Random.Next excludes its upper bound, so the +1 makes MaxValue reachable, e.g.
			// Range(2, 6) yields 2 through 6.
			particle.InitialWidth = rand.Next(ParticlesSize.MinValue, ParticlesSize.MaxValue + 1);
			particle.Width = particle.InitialWidth;
			// Rectangle Right and Bottom are Left + Width and Top + Height, so spawn points
			// include the far edges.
			particle.X = rand.Next(EmissionArea.Left, EmissionArea.Right + 1); 
			particle.Y = rand.Next(EmissionArea.Top, EmissionArea.Bottom + 1); 
			particle.Speed = rand.Next(ParticlesSpeed.MinValue, ParticlesSpeed.MaxValue + 1); 
			particle.StartColor = ParticlesStartColor;
			particle.EndColor = ParticlesEndColor;
			// Angle only rotates the drawn square; movement comes from Direction.
			particle.Angle = rand.Next(0, 360 + 1);
			particle.Lifetime = rand.Next(ParticlesLifetime.MinValue, ParticlesLifetime.MaxValue + 1);
			particle.RemainingLifeTime = particle.Lifetime;
			particle.Enabled = true;

			// Heading falls within 45 degrees either side of the chosen side, upper end excluded;
			// Right gives -45 to 44, which cos and sin handle.
			switch (EmitDirection)
			{
				case EmitDirections.Left: particle.Direction = rand.Next(180 - 45, 180 + 45); break;
				case EmitDirections.Up: particle.Direction = rand.Next(270 - 45, 270 + 45); break;
				case EmitDirections.Right: particle.Direction = rand.Next(0 - 45, 0 + 45); break;
				case EmitDirections.Down: particle.Direction = rand.Next(90 - 45, 90 + 45); break;
			}
		}

		public void UpdateAndRender(System.Drawing.Graphics graphics)
		{
			graphics.DrawRectangle(System.Drawing.Pens.Red, EmissionArea);
			for (int i = 0; i < ParticlePool.Length; i++)
			{
				// A dead slot is respawned instead of drawn, so it reappears on the following
				// call.
				if (ParticlePool[i].Enabled)
				{
					ParticlePool[i].Update();
					ParticlePool[i].Render(graphics);
				}
				else if(EndlessEmitting && Enabled)
				{
					InstantiateParticle(ParticlePool[i], (int)((i + 1) * DateTimeOffset.Now.ToUnixTimeMilliseconds()));
				}
			}
		}
	}
}
