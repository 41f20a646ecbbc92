/*
 * Shows a seven-frame countdown sprite centered near the top of the screen and steps it forward on
 * each Timer tick. The OnTimespan callback advances the frame until the last one, then stops the
 * timer. Draw shows the sheet only while the timer is running, so the graphic disappears after its
 * final step. Update must be called every frame for ticks to happen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Graphics;

namespace TheGame.Core.Elements
{
    public class CountdownTimer
    {
        private SpriteSheet timerSpriteSheet;
        private Timer timer;

        public Timer.State State { get { return timer.CurrentState; } }

        public CountdownTimer(ContentManager content, string assetName)
        {
            SpriteSheetData spriteSheetData=new SpriteSheetData(7,1,7);
            this.timerSpriteSheet = new SpriteSheet(content, assetName,spriteSheetData) {CurrentFrame = 0};
            // Centered horizontally; the top edge sits 100 pixels down, scaled by
            // ScreenPreferences.Scale.
            timerSpriteSheet.Position = new Vector2(ScreenPreferences.Width / 2 - timerSpriteSheet.Area.Width / 2, 100*ScreenPreferences.Scale);
            timer=new Timer(4,0.6f);
            timer.OnTimespan+=(() =>
                               {
                                   // Frame 6 is the last one, so a tick there stops the timer
                                   // instead of advancing.
                                   if (timerSpriteSheet.CurrentFrame != 6)
                                   {
                                       timerSpriteSheet.CurrentFrame += 1;
                                   }
                                   else
                                   {
                                       timer.Stop();
                                   }

                               });
        }

        /// <summary>
        /// Start does not reset the frame. Call Drop first, or a timer left at frame 6 will stop on
        /// its next tick.
        /// </summary>
        public void Start()
        {
            if (State != Timer.State.Running)
            {
                timer.Start();
            }
        }

        public void Stop()
        {
            timer.Stop();
        }

        /// <summary>
        /// Only rewinds the frame; the timer's state is left alone.
        /// </summary>
        public void Drop()
        {
            timerSpriteSheet.CurrentFrame = 0;
        }

        public void Update(GameTime gameTime)
        {
            timer.Update(gameTime);
        }

        public void Draw(SpriteBatch batch)
        {
            if (timer.CurrentState==Timer.State.Running)
            {
                timerSpriteSheet.Draw(batch, 1f);
            }
        }
    }
}
