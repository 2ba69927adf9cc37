/*
 * Plays a one-shot clip from this object's AudioSource on the first trigger entry while closed is
 * true.
 */
using System;
using UnityEngine;

[Serializable]
public partial class TriggerSound : MonoBehaviour
{
    public bool closed;
    public AudioClip Celldooropensound;

    public TriggerSound() => closed = true;

    public void OnTriggerEnter()
    {
        if (closed)
        {
            // Cleared so later entries stay silent.
            closed = false;
            GetComponent<AudioSource>().PlayOneShot(Celldooropensound);
        }
    }

    public void Main()
    {
    }
}
