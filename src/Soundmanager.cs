/*
 * Plays background music without end. SoundStart must be called first: it takes the AudioSource,
 * sets full volume and starts a coroutine that checks each frame whether playback has stopped and,
 * if so, plays a random clip from ac.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Soundmanager : MonoBehaviour
{
    static Soundmanager m_Instance;
    public static Soundmanager instance
    {
        get
        {
            if (m_Instance == null) m_Instance = FindObjectOfType(typeof(Soundmanager)) as Soundmanager;

            return m_Instance;
        }
    }
    public AudioSource audioSource;
    public AudioClip[] ac = new AudioClip[2];
    public void SoundStart()
    {
        audioSource = GetComponent<AudioSource>();
        audioSource.volume = 1;
        StartCoroutine("soundcheck");
    }
    IEnumerator soundcheck()
    {
        while (true)
        {
            if (!audioSource.isPlaying)
            {
                // The int overload of Random.Range excludes its upper bound, so this picks ac[0]
                // or ac[1].
                audioSource.clip = ac[Random.Range(0, 2)];
                if (ac.Equals(3))
                {
                    audioSource.clip = ac[Random.Range(0, 1)];
                }
                audioSource.Play();
            }
            yield return null;
        }
    }
}
