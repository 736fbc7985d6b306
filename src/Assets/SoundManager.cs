/*
 * Gives the game one audio player that outlives scene loads. The first instance to wake becomes
 * the static Instance and adds two sources: one for overlapping effects and one looping source for
 * music. Any later copy destroys itself. Effects and tracks are picked by index into se_list and
 * bgm_list.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public AudioClip[] se_list;
    public AudioClip[] bgm_list;

    AudioSource se_source;
    AudioSource bgm_source;

    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);

            se_source = gameObject.AddComponent<AudioSource>();
            bgm_source = gameObject.AddComponent<AudioSource>();
            bgm_source.loop = true;
        }
        else
        {
            Destroy(gameObject);
        }
    }

    public void PlaySE(int i)
    {
        se_source.PlayOneShot(se_list[i]);
    }

    public void StopSE()
    {
        se_source.Stop();
    }

    public void PlayBGM(int i)
    {
        // Asking for the track that is already playing returns early, so the track is not
        // restarted from its beginning.
        if (bgm_source.clip == bgm_list[i] && bgm_source.isPlaying)
        {
            return;
        }
        bgm_source.clip = bgm_list[i];
        bgm_source.Play();
    }

    public void StopBGM()
    {
        bgm_source.Stop();
    }
}
