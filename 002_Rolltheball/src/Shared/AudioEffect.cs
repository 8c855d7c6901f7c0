/*
 * Rotates playback of one sound across numbered aliases. With max 3, successive PlaySound calls
 * play name1, name2, name3, then name1 again, so overlapping plays use separate instances.
 */
namespace Shared
{
    public class AudioEffect
    {
        string sound_name;
        int max_instance;
        int instance_number;
        public AudioEffect(string _sound, int _max_instance)
        {
            sound_name = _sound;
            max_instance = _max_instance;
        }
        public void PlaySound()
        {
            if (instance_number < max_instance)
                this.instance_number += 1;
            else
                instance_number = 1;
            AudioManager.PlaySound(sound_name + instance_number);
        }
    }
}
