/*
 * Keeps per-level progress (an open flag plus best score and stars) in a static list that is
 * filled by Load when the class is first used, and persists it as indented JSON in the user's
 * isolated storage file "tfm.save". Save and the lookups work only on the in-memory list, so
 * progress reaches disk only when SaveAll is called. Every lookup finds its entry with First by
 * level or planet number and throws if none matches.
 */
namespace TheGame.Core.Saving
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.IsolatedStorage;
    using System.Linq;
    using Newtonsoft.Json;
    using Scoring;

    #endregion

    /// <summary>
    /// Manages user data saving and loading.
    /// </summary>                              
    public static class SaveManager
    {
        // Variables
        private static List<LevelSaveData> saveData = Load();

        /// <summary>
        /// Saves scores to data.
        /// </summary>   
        public static void SaveAll()
        {
            // The whole list is written each time, including levels that did not change.
            string content = JsonConvert.SerializeObject(saveData, Formatting.Indented);

            using IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForDomain();

            // Any exception from creating, opening or writing the file is caught and dropped, so
            // the call returns without saving and without reporting it.
            try
            {
                if (!storage.FileExists("tfm.save"))
                {
                    using (var stream = storage.CreateFile("tfm.save"))
                    {
                        using (var fileStream = new StreamWriter(stream))
                        {
                            fileStream.WriteLine(content);
                        }
                    }
                }
                else
                {
                    // Truncate empties the existing file before writing, so a shorter JSON text
                    // leaves no tail from an earlier, longer save.
                    using (var stream = storage.OpenFile("tfm.save", FileMode.Truncate, FileAccess.ReadWrite))
                    {
                        using (var fileStream = new StreamWriter(stream))
                        {
                            fileStream.WriteLine(content);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }   
        
        public static void Save(Scores scores)
        {
            // Relies on the list holding an entry for CurrentState.CurrentLevel; the initial save
            // covers levels 1 to 72.
            var saved = saveData.First(s => s.Scores.LevelNumber == CurrentState.CurrentLevel);
            // Each field keeps its own best: previous 800 points with 3 stars and current 900
            // points with 2 stars give 900 and 3.
            var scoresToSave = Scores.ConstructBestScores(saved.Scores, scores);
            saveData.Remove(saved);
            // The merged entry is appended, so the saved level moves to the end of the list.
            saveData.Add(new LevelSaveData { IsOpened = true, Scores = scoresToSave });

            // Level 72 is the last one in the initial save, so there is no next entry to open.
            if (CurrentState.CurrentLevel != 72)
            {
                UnlockNextLevel();
            }
        }

        private static void UnlockNextLevel()
        {
            var nextLevelNumber = CurrentState.CurrentLevel + 1;
            
            // For example, finishing level 24 opens level 25, the first level with PlanetNumber 1.
            saveData.First(s => s.Scores.LevelNumber == nextLevelNumber).IsOpened = true;
        }
        
        public static bool IsLevelOpened(int levelNumber)
        {
            return saveData.First(s => s.Scores.LevelNumber == levelNumber).IsOpened;
        }

        public static bool IsPlanetOpened(int planetNumber)
        {
            // Returns the flag of the first entry in list order with that planet number; in the
            // initial list that is the planet's lowest level (1, 25 or 49), but Save moves saved
            // entries to the end.
            return saveData.First(s => s.Scores.PlanetNumber == planetNumber).IsOpened;
        }

        public static int GetStarsForLevel(int levelNumber)
        {
            return saveData.First(s => s.Scores.LevelNumber == levelNumber).Scores.Stars;
        }
        
        public static Scores GetScoresForLevel(int levelNumber)
        {
            return saveData.First(s => s.Scores.LevelNumber == levelNumber).Scores;
        }

        /// <summary>
        /// Loads saved game.
        /// </summary>       
        public static List<LevelSaveData> Load()
        {                   
            using IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForDomain();

            // With no file yet, play starts from fresh progress.
            if (!storage.FileExists("tfm.save"))
            {
                return GetInitialSave();
            }

            try
            {
                string content;

                using (var stream = storage.OpenFile("tfm.save", FileMode.Open, FileAccess.Read))
                {
                    using (var fileStream = new StreamReader(stream))
                    {
                        // Trimming makes a file of only whitespace, or the trailing newline from
                        // WriteLine, count as empty.
                        content = fileStream.ReadToEnd().Trim();
                    }
                }

                if (content != string.Empty)
                {
                    return JsonConvert.DeserializeObject<List<LevelSaveData>>(content);
                }
            }
            catch (Exception)
            {
            }

            // Reached on empty content or on any read or parse exception, so unreadable data is
            // replaced by fresh progress.
            return GetInitialSave();
        }

        private static List<LevelSaveData> GetInitialSave()
        {
            // Builds 72 entries with only level 1 open; planet numbers are zero-based, with levels
            // 1 to 24 on planet 0, 25 to 48 on planet 1 and 49 to 72 on planet 2.
            var result =
                new List<LevelSaveData>(72)
                    {
                        new LevelSaveData { IsOpened = true, Scores = new Scores { LevelNumber = 1, PlanetNumber = 0, Score = 0, Stars = 0 } }
                    };

            // Planet 1
            for (int i = 2; i < 25; i++)
            {
                result.Add(new LevelSaveData { IsOpened = false, Scores = new Scores { LevelNumber = i, PlanetNumber = 0, Score = 0, Stars = 0 } });
            }

            // Planet 2
            for (int i = 25; i < 49; i++)
            {
                result.Add(new LevelSaveData { IsOpened = false, Scores = new Scores { LevelNumber = i, PlanetNumber = 1, Score = 0, Stars = 0 } });
            }

            // Planet 3
            for (int i = 49; i < 73; i++)
            {
                result.Add(new LevelSaveData { IsOpened = false, Scores = new Scores { LevelNumber = i, PlanetNumber = 2, Score = 0, Stars = 0 } });
            }

            return result;
        }
    }
}
