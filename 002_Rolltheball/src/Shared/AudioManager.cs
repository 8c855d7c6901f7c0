/*
 * Static sound and music registry built on the XNA content pipeline. LoadSounds picks a set of
 * assets by LoadingScreen.game_index and registers one SoundEffectInstance per alias in soundBank.
 * LoadEffect registers three instances (alias, alias1, alias2), which lets PlayEffect overlap up
 * to three plays of one effect. Sounds must be loaded before playback, because play and stop calls
 * on an unknown alias do nothing. Sounds play only while ScreenManager._instance.settingArray[0]
 * is 0, and music only while settingArray[1] is 0. The first registration of an alias wins, and
 * later loads with the same alias are ignored.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;

namespace Shared
{
    public class AudioManager
    {
        /// <summary>
        /// Prefix for every asset name, so content names are relative to the Sounds folder under
        /// the content root.
        /// </summary>
        private static readonly string soundAssetLocation = "Sounds/";
        /// <summary>
        /// Maps each alias to one playback instance. An instance plays one copy at a time, so
        /// aliases such as click1 and click2 load the same asset into separate instances that can
        /// sound together.
        /// </summary>
        public static Dictionary<string, SoundEffectInstance> soundBank = new Dictionary<string, SoundEffectInstance>();
        /// <summary>
        /// Maps each alias to a Song, which is played through MediaPlayer.
        /// </summary>
        public static Dictionary<string, Song> musicBank = new Dictionary<string, Song>();
        private static AudioManager audioManager = null;
        public static AudioManager Instance { get { return AudioManager.audioManager; } }

        /// <summary>
        /// Registers only the assets for the current game_index, and any index outside 0–9 loads
        /// just the shared clear sound. soundBank is static and keeps the first entry per alias, so
        /// calling this again after game_index changes does not replace aliases already registered,
        /// such as click.
        /// </summary>
        public static void LoadSounds(ContentManager contentManager)
        {
            // Loaded for every game_index, before the switch.
            LoadSound("one_touch_draw_clear", "clear", contentManager);
            switch (LoadingScreen.game_index)
            {
                case 0:
                    // The same asset under click, click1 and click2 gives three independent
                    // instances, which matches the alias-plus-number scheme that PlayEffect uses.
                    LoadSound("car_unblock_button", "click", contentManager);
                    LoadSound("car_unblock_button", "click1", contentManager);
                    LoadSound("car_unblock_button", "click2", contentManager);
                    LoadSound("car_unblock_win", "win", contentManager);
                    LoadSound("car_unblock_move_car", "move_car", contentManager);
                    break;
                case 1:
                    // Numbered aliases like these fit AudioEffect, which appends 1 up to its
                    // maximum to a base name. For example, base complete_star_ with max 3 cycles
                    // through these three.
                    LoadSound("star", "complete_star_1", contentManager);
                    LoadSound("star", "complete_star_2", contentManager);
                    LoadSound("star", "complete_star_3", contentManager);
                    LoadSound("roll_the_ball_btn", "click", contentManager);
                    LoadSound("block", "swap", contentManager);
                    LoadSound("block", "swap1", contentManager);
                    LoadSound("block", "swap2", contentManager);
                    LoadSound("rolling", "rolling", contentManager);
                    LoadSound("coin", "coin1", contentManager);
                    LoadSound("coin", "coin2", contentManager);
                    LoadSound("coin", "coin3", contentManager);
                    LoadSound("complete", "complete", contentManager);
                    LoadSound("levelstart", "levelstart", contentManager);
                    LoadSound("complete_level", "complete_level", contentManager);
                    LoadSound("portal", "portal", contentManager);
                    LoadSound("undo", "undo", contentManager);
                    LoadSound("rotate", "rotate", contentManager);
                    LoadSound("fail", "fail", contentManager);
                    break;
                case 2:
                    LoadSound("star_01", "complete_star_1", contentManager);
                    LoadSound("star_02", "complete_star_2", contentManager);
                    LoadSound("star_03", "complete_star_3", contentManager);
                    LoadSound("roll_the_ball_2_btn", "click", contentManager);
                    LoadSound("notswap", "swap", contentManager);
                    LoadSound("notswap", "swap1", contentManager);
                    LoadSound("notswap", "swap2", contentManager);
                    LoadSound("portal", "portal", contentManager);
                    LoadSound("complete_level", "complete", contentManager);
                    LoadSound("rolling", "rolling", contentManager);
                    LoadSound("slide", "slide", contentManager);
                    LoadSound("path_block", "path_block", contentManager);
                    // _fast, _fast1 and _fast2 form the triple that PlayEffect("_fast") rotates
                    // through.
                    LoadSound("_fast", "_fast", contentManager);
                    LoadSound("_fast", "_fast1", contentManager);
                    LoadSound("_fast", "_fast2", contentManager);
                    LoadSound("magnet", "magnet", contentManager);
                    break;
                case 3:
                    LoadSound("loop_turn1", "turn1", contentManager);
                    LoadSound("loop_turn2", "turn2", contentManager);
                    LoadSound("loop_turn3", "turn3", contentManager);
                    LoadSound("loop_turn4", "turn4", contentManager);
                    LoadSound("loop_newlvl", "next", contentManager);
                    LoadSound("loop_shift", "complete", contentManager);
                    LoadSound("loop_show_settings", "show", contentManager);
                    LoadSound("loop_close_settings", "close", contentManager);
                    LoadSound("loop_logo", "logo", contentManager);
                    break;
                case 4:
                    // This single call registers click, click1 and click2 from one asset.
                    LoadEffect("one_touch_draw_btn", "click", contentManager);
                    LoadSound("one_touch_draw_0", "0", contentManager);
                    LoadSound("one_touch_draw_1", "1", contentManager);
                    LoadSound("one_touch_draw_2", "2", contentManager);
                    LoadSound("one_touch_draw_3", "3", contentManager);
                    LoadSound("one_touch_draw_4", "4", contentManager);
                    LoadSound("one_touch_draw_5", "5", contentManager);
                    LoadSound("one_touch_draw_6", "6", contentManager);
                    LoadSound("one_touch_draw_7", "7", contentManager);
                    LoadSound("one_touch_draw_game_over", "game_over", contentManager);
                    break;
                case 5:
                    // One asset under eight aliases gives eight instances that can play at the
                    // same time.
                    LoadSound("one_touch_draw_audio_fill_link", "0", contentManager);
                    LoadSound("one_touch_draw_audio_fill_link", "1", contentManager);
                    LoadSound("one_touch_draw_audio_fill_link", "2", contentManager);
                    LoadSound("one_touch_draw_audio_fill_link", "3", contentManager);
                    LoadSound("one_touch_draw_audio_fill_link", "4", contentManager);
                    LoadSound("one_touch_draw_audio_fill_link", "5", contentManager);
                    LoadSound("one_touch_draw_audio_fill_link", "6", contentManager);
                    LoadSound("one_touch_draw_audio_fill_link", "7", contentManager);
                    LoadSound("one_touch_draw_btn", "click", contentManager);
                    break;
                case 6:
                    LoadEffect("hearts_menu_button", "click", contentManager);
                    LoadSound("hearts_buy", "buy", contentManager);
                    LoadSound("hearts_effects_merge1", "effects_merge1", contentManager);
                    LoadSound("hearts_effects_merge2", "effects_merge2", contentManager);
                    LoadSound("hearts_menu_button", "tap1", contentManager);
                    LoadSound("hearts_menu_button", "tap2", contentManager);
                    LoadSound("hearts_menu_button", "tap3", contentManager);
                    LoadSound("hearts_effects_blackhole", "effects_blackhole", contentManager);
                    LoadSound("hearts_effects_blender", "effects_blender", contentManager);
                    LoadSound("hearts_effects_chameleon", "effects_chameleon", contentManager);
                    LoadSound("portal", "effects_portal", contentManager);
                    LoadSound("hearts_effects_terminal", "effects_terminal", contentManager);
                    LoadSound("hearts_effects_wanderer", "effects_wanderer", contentManager);
                    // Registers move_invalid, move_invalid1 and move_invalid2.
                    LoadEffect("hearts_move_none", "move_invalid", contentManager);
                    break;
                case 7:
                    // Alias names differ from asset names here: the block alias plays the
                    // hearts_menu_button asset, and block2 plays the block asset.
                    LoadSound("hearts_menu_button", "block", contentManager);
                    LoadSound("loop_newlvl", "new_level", contentManager);
                    LoadSound("block", "block2", contentManager);
                    break;
                case 8:
                    LoadSound("match", "match1", contentManager);
                    LoadSound("match", "match2", contentManager);
                    LoadSound("match", "match3", contentManager);
                    LoadSound("notswap", "swap", contentManager);
                    LoadSound("loop_newlvl", "new_level", contentManager);
                    break;
                case 9:
                    // Twenty separate assets registered as draw1 to draw20.
                    LoadSound("flow_close_loop", "close_loop", contentManager);
                    LoadSound("flow_undraw", "undraw", contentManager);
                    LoadSound("flow_draw01", "draw1", contentManager);
                    LoadSound("flow_draw02", "draw2", contentManager);
                    LoadSound("flow_draw03", "draw3", contentManager);
                    LoadSound("flow_draw04", "draw4", contentManager);
                    LoadSound("flow_draw05", "draw5", contentManager);
                    LoadSound("flow_draw06", "draw6", contentManager);
                    LoadSound("flow_draw07", "draw7", contentManager);
                    LoadSound("flow_draw08", "draw8", contentManager);
                    LoadSound("flow_draw09", "draw9", contentManager);
                    LoadSound("flow_draw10", "draw10", contentManager);
                    LoadSound("flow_draw11", "draw11", contentManager);
                    LoadSound("flow_draw12", "draw12", contentManager);
                    LoadSound("flow_draw13", "draw13", contentManager);
                    LoadSound("flow_draw14", "draw14", contentManager);
                    LoadSound("flow_draw15", "draw15", contentManager);
                    LoadSound("flow_draw16", "draw16", contentManager);
                    LoadSound("flow_draw17", "draw17", contentManager);
                    LoadSound("flow_draw18", "draw18", contentManager);
                    LoadSound("flow_draw19", "draw19", contentManager);
                    LoadSound("flow_draw20", "draw20", contentManager);
                    break;
            }
        }

        /// <summary>
        /// Loads the asset once and creates instances under alias, alias+"1" and alias+"2". Each
        /// key is added only if absent, so an alias already taken keeps its old instance. Example:
        /// LoadEffect(x, "click") after LoadSound(y, "click") leaves click playing y but adds
        /// click1 and click2 from x.
        /// </summary>
        public static void LoadEffect(string contentName, string alias, ContentManager contentManager)
        {
            SoundEffect effect = contentManager.Load<SoundEffect>(soundAssetLocation + contentName);
            SoundEffectInstance inst = effect.CreateInstance();
            if (!soundBank.ContainsKey(alias))
            {
                soundBank.Add(alias, inst);
            }
            if (!soundBank.ContainsKey(alias + "1"))
            {
                soundBank.Add(alias + "1", effect.CreateInstance());
            }
            if (!soundBank.ContainsKey(alias + "2"))
            {
                soundBank.Add(alias + "2", effect.CreateInstance());
            }
        }
        /// <summary>
        /// The asset is loaded and an instance created before the alias check, so a duplicate alias
        /// still triggers a load but leaves soundBank unchanged.
        /// </summary>
        public static void LoadSound(string contentName, string alias, ContentManager contentManager) {
            SoundEffectInstance inst = contentManager.Load<SoundEffect>(soundAssetLocation + contentName).CreateInstance();
            if (!soundBank.ContainsKey(alias)) {
                soundBank.Add(alias, inst);
            }
        }
        /// <summary>
        /// Registers only the bg song, which the parameterless PlayMusic plays.
        /// </summary>
        public static void LoadMusic(ContentManager contentManager) {
            LoadSong("hearts_bg", "bg", contentManager);
        }

        /// <summary>
        /// As with sounds, the first song registered under an alias is kept.
        /// </summary>
        public static void LoadSong(string contentName, string alias, ContentManager contentManager) {
            Song s = contentManager.Load<Song>(soundAssetLocation + contentName);
            if (!musicBank.ContainsKey(alias)) {
                musicBank.Add(alias, s);
            }
        }

        /// <summary>
        /// Plays only when settingArray[0] is 0 and the alias is registered; otherwise nothing
        /// happens.
        /// </summary>
        public static void PlaySound(string soundName) {
            if (ScreenManager._instance.settingArray[0] == 0)
            {
                if (soundBank.ContainsKey(soundName))
                {
                    soundBank[soundName].Play();
                }
            }
        }
        /// <summary>
        /// Returns true only when the alias's instance is playing. It returns false when sound is
        /// off by settingArray[0], when the alias is unknown, and when the instance is paused or
        /// stopped.
        /// </summary>
        public static bool ReturnSoundState(string soundName)
        {
            if (ScreenManager._instance.settingArray[0] == 0)
            {
                if (soundBank.ContainsKey(soundName))
                {
                    if (soundBank[soundName].State == SoundState.Playing)
                        return true;
                    else
                        return false;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Plays the first idle instance among name, name1 and name2, so up to three copies
        /// overlap. Example: with click playing and click1 idle, click1 plays. If all three are
        /// playing, it calls PlaySound on name, which is already playing. An alias loaded only by
        /// LoadSound has no name1, so while name is playing a second call plays nothing.
        /// </summary>
        public static void PlayEffect(string effectName)
        {
            if (ReturnSoundState(effectName))
            {
                if (ReturnSoundState(effectName + "1"))
                {
                    if (ReturnSoundState(effectName + "2"))
                        PlaySound(effectName);
                    else
                        PlaySound(effectName + "2");
                }
                else
                {
                    PlaySound(effectName + "1");
                }
            }
            else
            {
                PlaySound(effectName);
            }
        }
        /// <summary>
        /// Unknown aliases are ignored. Stopping does not check settingArray, so a sound can be
        /// stopped after the setting turns sound off.
        /// </summary>
        public static void StopSound(string soundName) {
            if (soundBank.ContainsKey(soundName)) {
                soundBank[soundName].Stop();
            }
        }
        /// <summary>
        /// Stops every registered instance that is playing or paused.
        /// </summary>
        public static void StopSounds()
        {
            foreach (SoundEffectInstance instance in soundBank.Values)
            {
                if (instance.State != SoundState.Stopped)
                {
                    instance.Stop();
                }
            }
        }

        /// <summary>
        /// Plays only when settingArray[1] is 0, the game has control of the media player, and the
        /// alias is registered. Any current song is stopped first, then the new one plays at half
        /// volume and repeats if isRepeat is true.
        /// </summary>
        public static void PlayMusic(string musicSoundName, bool isRepeat) {
            if (ScreenManager._instance.settingArray[1] == 0)
            {
                if (MediaPlayer.GameHasControl)
                {
                    if (musicBank.ContainsKey(musicSoundName))
                    {
                        // Stop the current song from playing.
                        if (MediaPlayer.State != MediaState.Stopped)
                        {
                            MediaPlayer.Stop();
                        }
                        // If Play throws either exception, it is discarded, the song does not
                        // start, and the repeat and volume settings are not applied.
                        try
                        {
                            MediaPlayer.Play(musicBank[musicSoundName]);
                            MediaPlayer.IsRepeating = isRepeat;
                            MediaPlayer.Volume = 0.5f;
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
        }
        public static void PlayMusic()
        {
            // Plays bg on a loop, which works only after LoadMusic has registered it.
            PlayMusic("bg", true);
        }
        /// <summary>
        /// Does not check settingArray, so music can be stopped after the setting turns it off.
        /// Nothing happens when the game lacks media-player control.
        /// </summary>
        public static void StopMusic()
        {
            if (MediaPlayer.GameHasControl) {
                // Stop the current song from playing.
                if (MediaPlayer.State != MediaState.Stopped) {
                    MediaPlayer.Stop();
                }
            }
        }
    }
}
