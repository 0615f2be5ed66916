/*
 * Plays a wav file and blocks the calling thread until it ends, then frees the player.
 */
using System.Media;

namespace alarm_clock
{
    /// <summary>
    /// 播放声音
    /// </summary>
    public class PlayVoice
    {
        //播放 wav 文件，直到播放完
        public void PlayWavFile(string path)
        {
            using (SoundPlayer player = new SoundPlayer(path))
            {
                player.PlaySync();
            }
        }
    }
}
