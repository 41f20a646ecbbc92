/*
 * Lays out a rows×columns grid of LevelIcons for one planet and reports which icon the player
 * tapped. InitializeIcons must run after construction: it measures a prototype icon, places icons
 * in row-major order, and reads their open state and stars from SaveManager. RefreshIconsStatus
 * later rereads the save data using each icon's global level number. PressedIcon returns the
 * global number of the first released icon.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using TheGame.Core.Audio;
using TheGame.Core.Graphics;
using TheGame.Core.Input;
using TheGame.Core.Saving;

namespace TheGame.Core.Elements
{
    public class LevelIconsTable
    {
        private int rows;
        private int columns;
        private Vector2 position;

        private List<LevelIcon> levelIcons;
        private Vector2 size;

        public int RowsElementOffset { get; set; }
        public int ColumnElementOffset { get; set; }

        public LevelIconsTable(int rows, int columns, Vector2 position)
        {
            this.rows = rows;
            this.columns = columns;
            this.position = position;
            // This only sets capacity; the list stays empty until InitializeIcons fills it.
            this.levelIcons = new List<LevelIcon>(rows * columns);
        }

        public LevelIconsTable InitializeIcons(ContentManager content, string assetName)
        {
            // Built only to measure the icon size; it is never added to the grid.
            LevelIcon prototype = new LevelIcon(content, assetName);
            // The step between icons is the width plus a fifth horizontally and the height plus a
            // tenth vertically. With 100×80 icons the step is 120×88.
            float elementWidthOffset = prototype.Width + prototype.Width / 5;
            float elementHeightOffset = prototype.Height + prototype.Height / 10;
            // Size leaves out the gaps, so 4 columns of 100-pixel icons give a width of 400.
            this.size = new Vector2(prototype.Width * columns, prototype.Height * rows);
            // Subtracts half the size from the constructor's position, which treats that position
            // as the grid's center and turns it into the top-left corner.
            this.position = new Vector2(position.X - size.X/2, position.Y - size.Y/2);
            int levelNumber = 1;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < columns; j++)
                {
                    // Levels are numbered 1 to rows×columns in row-major order, and SaveManager is
                    // queried with that running number.
                    levelIcons.Add(new LevelIcon(content, assetName)
                                       {
                                           Position = new Vector2(position.X + elementWidthOffset * j, position.Y + elementHeightOffset*i),
                                           PlanetLevelNumber = levelNumber,
                                           Enabled = SaveManager.IsLevelOpened(levelNumber),
                                           Stars = SaveManager.GetStarsForLevel(levelNumber)
                                       });
                    levelNumber++;
                }
            }
            return this;
        }

        public void RefreshIconsStatus()
        {
            foreach (LevelIcon levelIcon in levelIcons)
            {
                levelIcon.Enabled = SaveManager.IsLevelOpened(levelIcon.GlobalLevelNumber);
                levelIcon.Stars = SaveManager.GetStarsForLevel(levelIcon.GlobalLevelNumber);
            }
        }

        public int? PressedIcon(TouchInputHandler touch)
        {
            foreach (var levelIcon in levelIcons)
            {
                // Only the first released icon counts, and the click plays only when sound effects
                // are switched on.
                if (touch.IsReleased(levelIcon))
                {
                    if (SoundEffects.GetInstance().IsSound) SoundEffects.GetInstance().PlaySound("Audio\\click");
                    return levelIcon.GlobalLevelNumber;                    
                }
            }
            // Null means no icon was released this frame.
            return null;
        }

        public void Draw(SpriteBatch batch)
        {
            foreach (var levelIcon in levelIcons)
            {
                levelIcon.Draw(batch);
            }
        }
    }
}
