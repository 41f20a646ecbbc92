/*
 * Animates a float property of any object, found by name through reflection. It moves the property
 * from its current value by a set change over a duration, using an easing function called as
 * (elapsed, begin, change, duration). To must be called before Update, because To sets the easing
 * and the start value. Each Update advances the elapsed time and writes the eased value, and when
 * the duration is reached the tween raises Ended once.
 */
using System;
using System.Reflection;
using Microsoft.Xna.Framework;

namespace TheGame.Core.Tweening
{
    public delegate void TweenEndedHandler(object sender);

    /// <summary>Changes a float property of an object to a value over a time.</summary>
    public class Tween
    {
        private readonly object target;
        private readonly PropertyInfo property;
        private Func<float, float, float, float, float> easing;
        private float begin, change, duration, elapsed;
        private bool ended;

        public event TweenEndedHandler Ended;

        public Tween(object target, string property)
        {
            this.target = target;
            // GetProperty returns null for a name that does not exist, and To then throws when it
            // reads the value.
            this.property = target.GetType().GetProperty(property);
        }

        /// <summary>Sets where the property goes, in how many seconds and with what easing.</summary>
        public Tween To(float value, float seconds, Func<float, float, float, float, float> easing)
        {
            this.easing = easing;
            // The begin value is read when To is called, so a reused tween starts from wherever
            // the property is at that moment; going from 10 to 30 gives a change of 20.
            begin = (float)property.GetValue(target, null);
            change = value - begin;
            duration = seconds;
            elapsed = 0;
            ended = false;
            return this;
        }

        public void Update(GameTime gameTime)
        {
            if (ended)
                return;

            // Elapsed is capped at the duration, so the last call passes the full duration to the
            // easing function; 0.9 s plus a 0.2 s frame with a 1 s duration gives 1 s.
            elapsed = Math.Min(elapsed + (float)gameTime.ElapsedGameTime.TotalSeconds, duration);
            property.SetValue(target, easing(elapsed, begin, change, duration), null);

            if (elapsed >= duration)
            {
                // ended is set before Ended is raised, so a handler can call To to restart the
                // tween without it being stopped again.
                ended = true;
                if (Ended != null)
                    Ended(this);
            }
        }
    }
}
