using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;
using Shared;

namespace OneTouchDraw
{
    /// <summary>
    /// The audio item manager. You may decide to use this to manage your audio files for the
    /// game, however you may also be say wanting to instantiate these in the class/classes
    /// that you use them in and therefore this class is optional.
    /// </summary>
    public class AudioManager
    {
        /// <summary>
        /// The location of the assets as related to the Content folder.
        /// </summary>
        private static readonly string soundAssetLocation = "One_Touch_Draw/Sound/";

       
        /// <summary>
        /// Contains the sound and sound effect instructions.
        /// </summary>
        public static Dictionary<string, SoundEffectInstance> soundBank;

        /// <summary>
        /// Contains the music media instances.
        /// </summary>
        public static Dictionary<string, Song> musicBank;

        private static AudioManager audioManager = null;

        /// <summary>
        /// Returns the single instance of this AudioManager.
        /// </summary>
        public static AudioManager Instance
        {
            get { return audioManager; }
        }


        /// <summary>
        /// Static constructor (so can't use instance variables).
        /// </summary>
        static AudioManager()
        {
            // create the music and sound dictionaries
            soundBank = new Dictionary<string, SoundEffectInstance>();
            musicBank = new Dictionary<string, Song>();
        }

        /// <summary>
        /// Loads a SoundEffectInstance to soundBank (using the given file in the content) with the given
        /// alias. Allows multiple instances of the effect to be played simultaneously (capped at three).
        /// </summary>
        /// <param name="contentName">Name of the le to load.</param>
        /// <param name="alias">Name to store the data as.</param>
        /// <param name="contentManager">The content manager which is loading the le.</param>
        public static void LoadEffect(String contentName, String alias, ContentManager contentManager)
        {
            SoundEffect sfx =
                contentManager.Load<SoundEffect>(soundAssetLocation + contentName);

            if (!soundBank.ContainsKey(alias))
            {
                soundBank.Add(alias, sfx.CreateInstance());
            }
            if (!soundBank.ContainsKey(alias+"1"))
            {
                soundBank.Add(alias + "1", sfx.CreateInstance());
            }

            if (!soundBank.ContainsKey(alias + "2"))
            {
                soundBank.Add(alias + "2" , sfx.CreateInstance());
            }
        }

        public static void LoadSound(String contentName, String alias, ContentManager contentManager)
        {
            SoundEffectInstance sfxInstance =
                contentManager.Load<SoundEffect>(soundAssetLocation + contentName).CreateInstance();

            if (!soundBank.ContainsKey(alias))
            {
                soundBank.Add(alias, sfxInstance);
            }
        }

        /// <summary>
        /// Loads a song (using the given file in the content) with the given
        /// alias.
        /// </summary>
        /// <param name="contentName">Name of the le to load.</param>
        /// <param name="alias">Name to store the data as.</param>
        /// <param name="contentManager">The content manager which is loading the le.</param>
        public static void LoadSong(String contentName, String alias, ContentManager contentManager)
        {
            Song song = contentManager.Load<Song>(soundAssetLocation + contentName);

            if (!musicBank.ContainsKey(alias))
            {
                musicBank.Add(alias, song);
            }
        }

        /// <summary>
        /// Loads the game's sound effect instances into the soundBank under their alias (key) values.
        /// </summary>
        /// <param name="contentManager">The content manager used to load the sound</param>
        public static void LoadSounds(ContentManager contentManager)
        {
            LoadEffect("btn", "click", contentManager);
            LoadSound("0", "0", contentManager);
            LoadSound("1", "1", contentManager);
            LoadSound("2", "2", contentManager);
            LoadSound("3", "3", contentManager);
            LoadSound("4", "4", contentManager);
            LoadSound("5", "5", contentManager);
            LoadSound("6", "6", contentManager);
            LoadSound("7", "7", contentManager);
            LoadSound("clear", "clear", contentManager);
        }

        public static void LoadMusic(ContentManager contentManager)
        {
            LoadSong("bg", "bg", contentManager);
            LoadSong("game_over", "game_over", contentManager);
        }

        /// <summary>
        /// An instance/indexer item for this class that takes the sound name of the sound
        /// to play - e.g. AudioManager["splat"];
        /// </summary>
        /// <param name="soundName">The name of the sound to be played</param>
        /// <returns>The requested sound</returns>
        public SoundEffectInstance this[string soundName]
        {
            get
            {
                // simple error handling
                return soundBank.ContainsKey(soundName) ? soundBank[soundName] : null;
            }
        }

        /// <summary>
        /// Plays a requested sound assuming the sound exists in the sound bank.
        /// </summary>
        /// <param name="soundName">The name of the sound to play.</param>
        public static void PlaySound(string soundName)
        {
            if (ScreenManager._instance.settingArray[0] == 0)
            {
                if (soundBank.ContainsKey(soundName))
                {
                    soundBank[soundName].Play();
                }
            }
        }

        public static void PlaySound(string soundName, bool isLooped)
        {
            if (soundBank.ContainsKey(soundName))
            {
                if (soundBank[soundName].IsLooped != isLooped)
                {
                    soundBank[soundName].IsLooped = isLooped;
                }
                soundBank[soundName].Play();
            }
        }

        public static bool ReturnSoundState(string soundName)
        {
            if (ScreenManager._instance.settingArray[0] == 0)
            {
                if (soundBank.ContainsKey(soundName))
                {
                    if (soundBank[soundName].State == SoundState.Playing)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            else
                return false;
        }

        public static void PlayEffect(string effectName)
        {
            if (ReturnSoundState(effectName))
            {
                if (ReturnSoundState(effectName + "1"))
                {
                    if (ReturnSoundState(effectName + "2"))
                    {
                        PlaySound(effectName);
                    }
                    else
                        PlaySound(effectName + "2");
                }
                else
                    PlaySound(effectName + "1");
            }
            else
                PlaySound(effectName);
        }

        /// <summary>
        /// Plays a requested sound assuming the sound exists in the sound bank.
        /// </summary>
        /// <param name="soundName">The name of the sound to play.</param>
        public static void PlaySound(string soundName, bool isLooped, float volume)
        {
            if (soundBank.ContainsKey(soundName))
            {
                if (soundBank[soundName].IsLooped != isLooped)
                {
                    soundBank[soundName].IsLooped = isLooped;
                }
                soundBank[soundName].Volume = volume;
                soundBank[soundName].Play();
            }
        }

        public static void StopSound(string soundName)
        {
            if (soundBank.ContainsKey(soundName))
            {
                soundBank[soundName].Stop();
            }
        }

        public static void StopSounds()
        {
            foreach (SoundEffectInstance s in soundBank.Values)
            {
                if (s.State != SoundState.Stopped)
                {
                    s.Stop();
                }
            }
        }

        public static void PauseResumeSounds(bool resumeSounds)
        {
            SoundState state = resumeSounds ? SoundState.Paused : SoundState.Playing;
            foreach (SoundEffectInstance s in soundBank.Values)
            {
                if (s.State == state)
                {
                    if (resumeSounds)
                    {
                        s.Resume();
                    }
                    else
                    {
                        s.Pause();
                    }
                }
            }
        }

        /// <summary>
        /// Plays a requested song assuming the song exists in the music bank.
        /// Will override any music already playing; will also to optionally repeat the song.
        /// </summary>
        /// <param name="musicSoundName">The name of the song to play.</param>
        /// <param name="isRepeat">Flag to set whether or not to repeat the song after it has finished playing.</param>
        public static void PlayMusic(string musicSoundName, bool isRepeat)
        {

            if (ScreenManager._instance.settingArray[1] == 0)
            {
                if (!MediaPlayer.GameHasControl)
                    return;
                if (musicBank.ContainsKey(musicSoundName))
                {
                    if (MediaPlayer.State != MediaState.Stopped)
                    {
                        MediaPlayer.Stop();
                    }
                    try
                    {
                        MediaPlayer.Play(musicBank[musicSoundName]);
                        MediaPlayer.IsRepeating = isRepeat;
                        MediaPlayer.Volume = 1.0f;
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }


        /// <summary>
        /// Plays a requested song assuming the song exists in the music bank.
        /// Will override any music already playing; will also to optionally repeat the song.
        /// </summary>
        /// <param name="musicSoundName">The name of the song to play.</param>
        /// <param name="isRepeat">Flag to set whether or not to repeat the song after it has finished playing.</param>
        public static void PlayBackgroundMusic(string musicSoundName, bool isRepeat)
        {
            if (!MediaPlayer.GameHasControl)
                return;
            if (musicBank.ContainsKey(musicSoundName))
            {
                if (MediaPlayer.State != MediaState.Stopped)
                {
                    MediaPlayer.Stop();
                }
                try
                {
                    MediaPlayer.Play(musicBank[musicSoundName]);
                    MediaPlayer.IsRepeating = isRepeat;
                }
                catch (UnauthorizedAccessException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
        }


        /// <summary>
        /// Stop the currently playing song.
        /// </summary>
        public static void StopMusic()
        {
            if (!MediaPlayer.GameHasControl)
                return;
            if (MediaPlayer.State != MediaState.Stopped)
            {
                MediaPlayer.Stop();
            }

        }
    }
}
