/*
 * Counts game time while Running. Update adds each frame's elapsed seconds to two counters: once
 * the total reaches the configured duration, the timer stops and raises OnStop, and each time the
 * interval counter reaches the timespan it raises OnTimespan. Pause keeps both counters, while
 * Stop zeroes them, so Start after Stop begins again from zero.
 */
using Microsoft.Xna.Framework;

namespace TheGame.Core.Elements
{
    public class Timer
    {
        public enum State
        {
            Running,
            Paused,
            Stoped
        }

        public delegate void TimerHandler();

        readonly float time;
        float elapsedTime;

        public event TimerHandler OnStop;

        readonly float timespan;
        float elapsedTimespan;

        public event TimerHandler OnTimespan;

        public State CurrentState { get; private set; }

        /// <summary>
        /// With the one-argument constructor timespan stays 0, so OnTimespan then fires on every
        /// running Update.
        /// </summary>
        public Timer(float seconds, float timespan)
            : this(seconds)
        {
            this.timespan = timespan;
        }

        public Timer(float seconds)
        {
            time = seconds;
            CurrentState = State.Stoped;
        }

        public void Start()
        {
            CurrentState = State.Running;
        }

        public void Stop()
        {
            elapsedTime = 0;
            elapsedTimespan = 0;
            CurrentState = State.Stoped;
        }

        public void Pause()
        {
            CurrentState = State.Paused;
        }

        public void Update(GameTime gameTime)
        {
            if (CurrentState != State.Running)
                return;

            var delta = (float)gameTime.ElapsedGameTime.TotalSeconds;

            elapsedTime += delta;
            elapsedTimespan += delta;

            // Stop runs before the interval check and zeroes elapsedTimespan, so on the frame the
            // timer ends the interval event fires only when timespan is 0.
            if (elapsedTime >= time)
            {
                Stop();
                OnTimerStopped();
            }

            if (timespan - elapsedTimespan <= 0)
            {
                OnTimespanPassed();
                // Resetting to zero drops any overshoot: with timespan 1 and a frame ending at
                // 1.02, the next interval starts at 0, not 0.02.
                elapsedTimespan = 0;
            }
        }

        protected virtual void OnTimerStopped()
        {
            if (OnStop != null)
                OnStop();
        }

        protected virtual void OnTimespanPassed()
        {
            if (OnTimespan != null)
                OnTimespan();
        }
    }
}
