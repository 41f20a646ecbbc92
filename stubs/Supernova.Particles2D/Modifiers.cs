// Small working replacement for Supernova.Particles2D's modifiers (see ParticleEffect2D.cs).
namespace Supernova.Particles2D.Modifiers
{
    public abstract class Modifier
    {
        /// <summary>Changes the particle; age runs from 0 at its birth to 1 at the end of its lifetime.</summary>
        public abstract void Update(Particle2D particle, float age);
    }
}

namespace Supernova.Particles2D.Modifiers.Alpha
{
    /// <summary>Fades a particle out with its age.</summary>
    public class AlphaAgeTransform : Modifier
    {
        public override void Update(Particle2D particle, float age)
        {
            particle.Alpha = 1f - age;
        }
    }
}
