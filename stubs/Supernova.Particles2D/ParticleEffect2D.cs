// Small working replacement for the Supernova.Particles2D particle system, which no package
// registry serves here. It holds only what TheGame's ParticlesManager calls: particles are
// emitted from a position at speeds up to the maximum, move, age and are dropped after their
// lifetime; modifiers change them with their age.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Supernova.Particles2D.Modifiers;

namespace Supernova.Particles2D
{
    public class Particle2D
    {
        public Vector2 Position;
        public Vector2 Velocity;
        public float BirthTime;
        public float Alpha = 1f;
    }

    public class ParticleEffect2D
    {
        static readonly Random random = new Random();

        readonly int maxParticles;
        readonly float lifetime;
        readonly float maxSpeed;
        readonly int emitAmount;
        readonly Texture2D texture;
        readonly List<Modifier> modifiers;
        readonly List<Particle2D> particles = new List<Particle2D>();

        internal ParticleEffect2D(int maxParticles, float lifetime, float maxSpeed, int emitAmount, Texture2D texture, List<Modifier> modifiers)
        {
            this.maxParticles = maxParticles;
            this.lifetime = lifetime;
            this.maxSpeed = maxSpeed;
            this.emitAmount = emitAmount;
            this.texture = texture;
            this.modifiers = modifiers;
        }

        /// <summary>Emits up to the emit amount of particles, as long as fewer than the maximum live.</summary>
        public void Emit(float totalMilliseconds, Vector2 position)
        {
            for (var i = 0; i < emitAmount && particles.Count < maxParticles; i++)
            {
                var direction = (float)(random.NextDouble() * MathHelper.TwoPi);
                var speed = (float)random.NextDouble() * maxSpeed;
                particles.Add(new Particle2D
                {
                    Position = position,
                    Velocity = new Vector2((float)Math.Cos(direction), (float)Math.Sin(direction)) * speed,
                    BirthTime = totalMilliseconds
                });
            }
        }

        /// <summary>Moves the particles (speed in pixels per frame of 1/60 s), ages and drops them.</summary>
        public void Update(float totalMilliseconds, float elapsedSeconds)
        {
            particles.RemoveAll(p => totalMilliseconds - p.BirthTime >= lifetime);
            foreach (var particle in particles)
            {
                particle.Position += particle.Velocity * elapsedSeconds * 60f;
                var age = (totalMilliseconds - particle.BirthTime) / lifetime;
                modifiers.ForEach(m => m.Update(particle, age));
            }
        }

        public void Draw(SpriteBatch batch)
        {
            var origin = new Vector2(texture.Width / 2f, texture.Height / 2f);
            foreach (var particle in particles)
                batch.Draw(texture, particle.Position, null, Color.White * particle.Alpha, 0f, origin, 1f, SpriteEffects.None, 0f);
        }
    }

    public class ParticleEffect2DFactory
    {
        readonly int maxParticles;
        readonly float lifetime;
        float maxSpeed;
        int emitAmount = 1;
        Texture2D texture;
        readonly List<Modifier> modifiers = new List<Modifier>();

        ParticleEffect2DFactory(int maxParticles, float lifetime)
        {
            this.maxParticles = maxParticles;
            this.lifetime = lifetime;
        }

        public static ParticleEffect2DFactory Initialize(int maxParticles, float lifetimeMilliseconds)
        {
            return new ParticleEffect2DFactory(maxParticles, lifetimeMilliseconds);
        }

        public ParticleEffect2DFactory SetMaxParticleSpeed(float speed)
        {
            maxSpeed = speed;
            return this;
        }

        public ParticleEffect2DFactory SetEmitAmount(int amount)
        {
            emitAmount = amount;
            return this;
        }

        public ParticleEffect2DFactory AddTexture(Texture2D particleTexture)
        {
            texture = particleTexture;
            return this;
        }

        public ParticleEffect2DFactory AddModifier(Modifier modifier)
        {
            modifiers.Add(modifier);
            return this;
        }

        public ParticleEffect2D Create()
        {
            return new ParticleEffect2D(maxParticles, lifetime, maxSpeed, emitAmount, texture, modifiers);
        }
    }
}
