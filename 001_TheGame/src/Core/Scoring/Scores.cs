namespace TheGame.Core.Scoring
{
    /// <summary>
    /// Stores levels scores.
    /// </summary>
    public struct Scores
    {
        /// <summary>
        /// Gets or sets a planet number.
        /// </summary>
        public int PlanetNumber { get; set; }
        
        /// <summary>
        /// Gets or sets a level number.
        /// </summary>
        public int LevelNumber { get; set; }
        
        /// <summary>
        /// Gets or sets a current score.
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// Gets or sets a reached stars count.
        /// </summary>
        public int Stars { get; set; }

        /// <summary>
        /// Takes the maximum of Score and Stars independently, so the two values can come from
        /// different attempts. For example, previous 300/3 and current 500/2 give 500/3. The planet
        /// and level numbers come from currentScores.
        /// </summary>
        public static Scores ConstructBestScores(Scores previousScores, Scores currentScores)
        {
            return new Scores
                       {
                           PlanetNumber = currentScores.PlanetNumber, 
                           LevelNumber = currentScores.LevelNumber,
                           Score = previousScores.Score > currentScores.Score ? previousScores.Score : currentScores.Score,
                           Stars = previousScores.Stars > currentScores.Stars ? previousScores.Stars : currentScores.Stars,
                       };
        }

        /// <summary>
        /// Keeps one whole record, chosen only by Score, and Stars are never compared. On a tie the
        /// current record wins.
        /// </summary>
        public static Scores GetBestScores(Scores previousScores, Scores currentScores)
        {
            if (previousScores.Score > currentScores.Score)
            {
                return previousScores;
            }

            return currentScores;
        }
    }
}
