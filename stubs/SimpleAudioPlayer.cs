// Stand-in for Plugin.SimpleAudioPlayer: no sound is made; playing a loaded file prints "play <file>".
// Load finds the file under the app's folder, as the phone's player finds it in the app's package.
using System;
using System.IO;

namespace Plugin.SimpleAudioPlayer
{
    public interface ISimpleAudioPlayer
    {
        bool Load(string fileName);
        void Play();
    }

    public static class CrossSimpleAudioPlayer
    {
        public static ISimpleAudioPlayer Current { get; } = new SimpleAudioPlayer();

        class SimpleAudioPlayer : ISimpleAudioPlayer
        {
            string loaded;

            public bool Load(string fileName)
            {
                loaded = File.Exists(Path.Combine(AppContext.BaseDirectory, fileName)) ? fileName : null;
                return loaded != null;
            }

            public void Play()
            {
                if (loaded != null)
                    Console.WriteLine($"play {loaded}");
            }
        }
    }
}
