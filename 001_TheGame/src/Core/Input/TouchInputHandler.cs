/*
 * Wraps the touch panel one frame at a time. BeginUpdate reads the current touches and EndUpdate
 * saves them as the previous state, so queries made between the two compare this frame with the
 * last. It answers whether a contact's TouchArea is touched or was released over, where the first
 * active touch is, and whether a second finger has dragged vertically far enough. It reads raw
 * touch state, although the constructor also enables some gestures on the global TouchPanel.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using TheGame.Core.Elements;

namespace TheGame.Core.Input
{
    public class TouchInputHandler : ITouchHandler
    {
        TouchCollection currentState;
        TouchCollection previousState;
        bool isUpdated = false;
        TouchLocation startRotation;
        float startY;

        bool isFirstTouch = false;

        public TouchInputHandler()
        {
            TouchPanel.EnabledGestures = GestureType.Tap | GestureType.VerticalDrag | GestureType.DragComplete;
        }

        public void BeginUpdate()
        {
            currentState = TouchPanel.GetState();
        }
        public void EndUpdate()
        {
            previousState = currentState;
            // isUpdated tells IsReleased(contact) that previousState holds a real frame.
            isUpdated = true;
        }

        public Vector2? CurrentTouchPosition()
        {

            // A Moved or Pressed touch counts as active; the first one in the collection is
            // returned, or null if there is none.
            if (currentState.Any(location => location.State == TouchLocationState.Moved || location.State == TouchLocationState.Pressed))
                return currentState.First(location => location.State == TouchLocationState.Moved || location.State == TouchLocationState.Pressed).Position;
            return null;
        }

        public Vector2? PreviousTouchPosition()
        {
            if (previousState.Any(location => location.State == TouchLocationState.Moved || location.State == TouchLocationState.Pressed))
                return previousState.First(location => location.State == TouchLocationState.Moved || location.State == TouchLocationState.Pressed).Position;
            return null;
        }
        /// <summary>
        /// Follows the Y of the second touch. The first qualifying call records it and returns
        /// false; later calls return true once it has moved more than 60 pixels, reporting Right
        /// for upward and Left for downward movement. Fewer than two touches, or any release,
        /// clears the anchor. Because 0 means no anchor, a second finger exactly at Y 0 counts as
        /// unset.
        /// </summary>
        public bool IsVerticalDragPerformed(ref string direction)
        {
            if (currentState.Count() < 2 || currentState.Any(location => location.State == TouchLocationState.Released))
            {
                startY = 0;
                return false;
            }
            if (startY == 0)
            {
                startY = currentState[1].Position.Y;
                return false;
            }
            var lastState = currentState[1];
            if (startY - lastState.Position.Y > 60)
            {
                startY = lastState.Position.Y;
                direction = "Right";
                // Clearing the anchor makes the next call take a fresh one, so a continued drag is
                // reported again only after another 60 pixels from there.
                startY = 0;
                return true;
            }
            if (lastState.Position.Y - startY > 60)
            {
                startY = lastState.Position.Y;
                direction = "Left";
                startY = 0;
                return true;
            }
            return false;
        }

        public bool IsPressed(IContact contact)
        {

            if (currentState.Count == 0)
                return false;
            if (!contact.Enabled)
                return false;
            // Any active touch inside TouchArea counts as a press, with positions truncated to int
            // before the test.
            return currentState.Any(
                   location =>
                   (location.State == TouchLocationState.Moved || location.State == TouchLocationState.Pressed)
                   && contact.TouchArea.Contains((int)location.Position.X, (int)location.Position.Y));
        }

        public bool IsReleased()
        {
            return currentState.Any(location => location.State == TouchLocationState.Released);
        }

        public bool IsReleased(IContact contact)
        {
            // This needs at least one EndUpdate and a touch in the previous frame.
            if (!isUpdated || previousState.Count == 0)
                return false;
            bool isReleased =
                currentState.Any(location => location.State == TouchLocationState.Released);
            if (!isReleased)
                return false;
            if (!contact.Enabled)
                return false;
            // For a single finger, a release counts only if the previous active touch and the
            // current Released or Moved touch both lie inside TouchArea, so pressing inside and
            // lifting outside does not count.
            return
                previousState.Any(
                    p => (p.State == TouchLocationState.Moved || p.State == TouchLocationState.Pressed) && contact.TouchArea.Contains((int)p.Position.X, (int)p.Position.Y))
                && currentState.Any(c => (c.State == TouchLocationState.Released || c.State == TouchLocationState.Moved) && contact.TouchArea.Contains((int)c.Position.X, (int)c.Position.Y));
        }
    }



}
