/*
 * Plays one-shot sound effects from one shared instance. Each asset is loaded by name on first
 * use, and the cached SoundEffect is reused afterwards. Initialize must run before PlaySound.
 * IsSound is only stored here; callers such as the level table check it before playing.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

namespace TheGame.Core.Audio
{
    class SoundEffects
    {
        private ContentManager content;
        private Dictionary<string, SoundEffect> sounds=new Dictionary<string, SoundEffect>();


        private bool isSound;
        public bool IsSound { get { return isSound; } set { isSound = value; } }

        private static SoundEffects instance;

        private SoundEffects()
        {
            instance=this;
            isSound = true;
        }

        public void Initialize(ContentManager content)
        {
            this.content=content;
            // MasterVolume is static in XNA, so this halves the volume of every sound effect in
            // the game, not only the ones played here.
            SoundEffect.MasterVolume = 0.5f;
        }

        public static SoundEffects GetInstance()
        {
            return instance ?? new SoundEffects();
        }

        public void PlaySound(string sound)
        {
            if (!sounds.ContainsKey(sound))
            {
                sounds.Add(sound, content.Load<SoundEffect>(sound));
            }
            sounds[sound].Play();
        }

    }
}
