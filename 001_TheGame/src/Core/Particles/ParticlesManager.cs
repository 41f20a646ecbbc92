/*
 * Runs one particle effect per emit point, and every effect shares the same texture and settings.
 * The constructor builds the effects, lays out their emit points around a given position and
 * starts a timer. On each frame, UpdateParticles emits from every point while that timer has not
 * stopped and then advances all effects. DrawParticles renders them with the caller's SpriteBatch.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Supernova.Particles2D;
using Supernova.Particles2D.Modifiers.Alpha;
using TheGame.Core.Elements;
using TheGame.Core.Graphics;

namespace TheGame.Core.Particles
{
    public class ParticlesManager
    {
        /// <summary>
        /// Effects and positions pair up by index, so particleEffects[i] emits at
        /// particlesPositions[i].
        /// </summary>
        private readonly List<ParticleEffect2D> particleEffects;
        private readonly Timer particleTimer;
        private List<Vector2> particlesPositions;

        public ParticlesManager(Texture2D particleTexture, int count, Vector2 initialPosition)
        {
            particleEffects = new List<ParticleEffect2D>();
            for (var i = 0; i < count; i++)
                particleEffects.Add(ParticleEffect2DFactory.Initialize(100, 1000).SetMaxParticleSpeed(2f).SetEmitAmount(75).
                                                            AddTexture(particleTexture).
                                                            AddModifier(new AlphaAgeTransform()).Create());

            SetParticlesPositions(count, initialPosition);
            particleTimer = new Timer(1f);
            particleTimer.Start();
        }

        /// <summary>
        /// Only counts 1, 2 and 3 get emit points. For any other count the list stays empty, and
        /// UpdateParticles can only cope with that when count is 0.
        /// </summary>
        private void SetParticlesPositions(int count, Vector2 starsPosition)
        {
            particlesPositions = new List<Vector2>();
            switch (count)
            {
                case 1:
                    particlesPositions.Add(new Vector2(starsPosition.X, starsPosition.Y - 5*
                                                                        ScreenPreferences.CoordinateScale));
                    break;
                case 2:
                    particlesPositions.Add(new Vector2(starsPosition.X - 50*ScreenPreferences.CoordinateScale,
                                                       starsPosition.Y + 5*ScreenPreferences.CoordinateScale));
                    particlesPositions.Add(new Vector2(starsPosition.X + 50*ScreenPreferences.CoordinateScale,
                                                       starsPosition.Y + 5*ScreenPreferences.CoordinateScale));
                    break;
                // For three points, with CoordinateScale 1 and a position of (400, 200), the
                // points are (350, 205), (450, 205) and a raised middle one at (400, 195).
                case 3:
                    particlesPositions.Add(new Vector2(starsPosition.X - 50*ScreenPreferences.CoordinateScale,
                                                       starsPosition.Y + 5*ScreenPreferences.CoordinateScale));
                    particlesPositions.Add(new Vector2(starsPosition.X + 50*ScreenPreferences.CoordinateScale,
                                                       starsPosition.Y + 5*ScreenPreferences.CoordinateScale));
                    particlesPositions.Add(new Vector2(starsPosition.X, starsPosition.Y - 5*
                                                                        ScreenPreferences.CoordinateScale));
                    break;
            }
        }

        public void UpdateParticles(GameTime gameTime)
        {
            particleTimer.Update(gameTime);

            // Emission stops once the timer reports Stoped, but every effect keeps being updated
            // afterwards, so particles already alive continue to age and move.
            if (particleTimer.CurrentState != Timer.State.Stoped)
                for (var i = 0; i < particleEffects.Count; i++)
                    particleEffects[i].Emit((float)gameTime.TotalGameTime.TotalMilliseconds, particlesPositions[i]);

            // Both Emit and Update use total game time in milliseconds as the effects' clock,
            // while the per-update step is the elapsed time in seconds.
            particleEffects.ForEach(
                ef =>
                ef.Update((float)gameTime.TotalGameTime.TotalMilliseconds, (float)gameTime.ElapsedGameTime.TotalSeconds));
        }

        public void DrawParticles(SpriteBatch batch)
        {
            particleEffects.ForEach(ef => ef.Draw(batch));
        }
    }
}
