/*
 * Plays looping background music through the XNA MediaPlayer from one shared instance. Initialize
 * must supply a ContentManager before the first PlayBackgroundMusic call. That method loads each
 * song once by asset name and keeps it for later calls. IsMusic is only stored here; the playback
 * methods do not check it.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;

namespace TheGame.Core.Audio
{
    class Music
    {
        private ContentManager content;
        private readonly Dictionary<string, Song> backgroundMusic = new Dictionary<string, Song>();

        private bool isMusic;
        public bool IsMusic { get { return isMusic; } set { isMusic = value; } }

        private static Music instance;

        /// <summary>
        /// The constructor is private, so instances come only from GetInstance. Storing itself in
        /// instance makes every later GetInstance call return this same object.
        /// </summary>
        private Music()
        {
            instance=this;
            isMusic = true;
        }

        public void Initialize(ContentManager content)
        {
            this.content = content;
        }

        public static Music GetInstance()
        {
            return instance ?? new Music();
        }

        public void PlayBackgroundMusic(string song)
        {
            MediaPlayer.Stop();
            // Songs are cached by asset name, so replaying a song skips content loading.
            if (!backgroundMusic.ContainsKey(song))
            {
                backgroundMusic.Add(song, content.Load<Song>(song));
            }
            MediaPlayer.IsRepeating = true;
            MediaPlayer.Play(backgroundMusic[song]);
        }

        public void PauseMusic()
        {
            MediaPlayer.Pause();
        }

        public void ResumeMusic()
        {
            MediaPlayer.Resume();
        }
    }
}
