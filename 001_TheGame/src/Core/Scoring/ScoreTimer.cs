/*
 * Counts a level's score down from 1000, lowering it by one on each OnTimespan event of its timer
 * until it reaches zero. Update copies the star count from GameWorld and then advances the timer,
 * and Draw shows the level number and current score. Drop resets score and stars for a replay and
 * restores the countdown handler.
 */
namespace TheGame.Core.Scoring
{
    #region using

    using Elements;
    using Graphics;
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
    using Physics;

    #endregion

    /// <summary>
    /// Implements scores timer.
    /// </summary>
    public class ScoreTimer
    {
        /// <summary>
        /// Scores
        /// </summary>
        private Scores scores;

        /// <summary>
        /// Font.
        /// </summary>
        private readonly SpriteFont scoresFont;

        /// <summary>
        /// Timer.
        /// </summary>
        private readonly Timer timer;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScoreTimer"/> class.
        /// </summary>
        /// <param name="content">
        /// Content.
        /// </param>
        /// <param name="font">
        /// Font.
        /// </param>
        public ScoreTimer(ContentManager content, string font, int planetNumber, int levelNumber)
        {
            this.scoresFont = content.Load<SpriteFont>(font);
            // Scores is a struct held in a field, so these assignments change this instance's copy
            // directly.
            this.scores.Score = 1000;
            this.scores.Stars = 0;
            this.scores.PlanetNumber = planetNumber;
            this.scores.LevelNumber = levelNumber;

            this.timer = new Timer(1001.0f, 0.05f);
            this.timer.OnTimespan += this.UpdateScores;
        }

        private void UpdateScores()
        {
            // The score stops at zero; the handler then unsubscribes itself, so later events leave
            // the score unchanged.
            if (this.scores.Score != 0)
            {
                this.scores.Score--;
            }                                 
            else
            {
                this.timer.OnTimespan -= this.UpdateScores;
            }
        }

        public Scores Scores
        {
            get
            {
                // Returns a copy of the struct, which does not follow later countdown steps.
                return this.scores;
            }
        }

        public void Start()
        {
            if (this.timer.CurrentState != Timer.State.Running)
            {
                this.timer.Start();
            }
        }

        public void Stop()
        {
            this.timer.Stop();
        }

        public void Update(GameTime gameTime)
        {
            // Stars are refreshed before the tick, so Scores always carries the world's current
            // star count.
            this.scores.Stars = GameWorld.GetInstance().GetStarsCount();
            this.timer.Update(gameTime);
        }

        public void Draw(SpriteBatch batch)
        {
            batch.DrawString(this.scoresFont, string.Format("Level: {0}", this.scores.LevelNumber), Vector2.Zero, Color.Black, 0.0f, Vector2.Zero, ScreenPreferences.Scale, SpriteEffects.None, 0.0f);
            // The offset of 30 is scaled by CoordinateScale so the line stays below the level text
            // at every screen size.
            batch.DrawString(this.scoresFont, string.Format("Scores: {0}", this.scores.Score), new Vector2(0, 30) * ScreenPreferences.CoordinateScale, Color.Black, 0.0f, Vector2.Zero, ScreenPreferences.Scale, SpriteEffects.None, 0.0f);
        }

        public void Drop()
        {                      
            this.scores.Score = 1000;
            this.scores.Stars = 0;
            // Removing first is a no-op if the handler already unsubscribed itself, so after this
            // exactly one subscription remains; the timer itself is not restarted.
            this.timer.OnTimespan -= this.UpdateScores;
            this.timer.OnTimespan += this.UpdateScores;
        }
    }
}
