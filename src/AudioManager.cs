using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

namespace BrainBox360Physics
{
    /// <summary>
    /// Owns the XACT sound set and plays its cues. Initialize must run before WorldRules is first
    /// touched, as its static fields ask for cues.
    /// </summary>
    public class AudioManager : GameComponent
    {
        static AudioManager audioManager;

        AudioEngine audioEngine;
        WaveBank waveBank;
        SoundBank soundBank;

        AudioManager(Game game, string settingsFile, string waveBankFile, string soundBankFile)
            : base(game)
        {
            audioEngine = new AudioEngine(settingsFile);
            waveBank = new WaveBank(audioEngine, waveBankFile);
            soundBank = new SoundBank(audioEngine, soundBankFile);
        }

        /// <summary>
        /// Loads the sound files, given relative to the game's folder, and adds the manager to the
        /// game's components.
        /// </summary>
        public static void Initialize(Game game, string settingsFile, string waveBankFile, string soundBankFile)
        {
            audioManager = new AudioManager(game, settingsFile, waveBankFile, soundBankFile);
            game.Components.Add(audioManager);
        }

        public override void Update(GameTime gameTime)
        {
            audioEngine.Update();
            base.Update(gameTime);
        }

        public static Cue GetCue(string cueName)
        {
            return audioManager.soundBank.GetCue(cueName);
        }

        public static void PlayCue(string cueName)
        {
            audioManager.soundBank.PlayCue(cueName);
        }
    }
}
