/*
 * Plays this object's Animation and a one-shot clip from its AudioSource once, on the first
 * trigger entry while closed is true.
 */
using System;
using UnityEngine;

[Serializable]
public partial class TriggerAnimSound : MonoBehaviour
{
    public bool closed;
    public AudioClip Celldooropensound;

    public TriggerAnimSound() => closed = true;

    public void OnTriggerEnter()
    {
        if (closed)
        {
            // Clearing the flag first makes every later entry do nothing.
            closed = false;
            GetComponent<Animation>().Play();
            GetComponent<AudioSource>().PlayOneShot(Celldooropensound);
        }
    }

    public void Main()
    {
    }
}
