// Does the engine's part: puts the scripts on GameObjects and calls them as Unity would.
using System;
using System.Collections;
using UnityEngine;

var cell = new GameObject();
var cellSource = cell.AddComponent<AudioSource>();
var triggerSound = cell.AddComponent<TriggerSound>();
triggerSound.Celldooropensound = new AudioClip();
// Entering twice shows how many times the script plays on repeated entries, since the stub
// AudioSource adds every PlayOneShot clip to played.
triggerSound.OnTriggerEnter();
triggerSound.OnTriggerEnter();
Console.WriteLine($"TriggerSound: 2 entries, sound played {cellSource.played.Count}x");

var door = new GameObject();
var doorSource = door.AddComponent<AudioSource>();
var doorAnimation = door.AddComponent<Animation>();
var triggerAnimSound = door.AddComponent<TriggerAnimSound>();
triggerAnimSound.Celldooropensound = new AudioClip();
triggerAnimSound.OnTriggerEnter();
triggerAnimSound.OnTriggerEnter();
Console.WriteLine($"TriggerAnimSound: 2 entries, sound played {doorSource.played.Count}x, animation played {doorAnimation.plays}x");

Run<Changescene>();
Run<Change24>();
Run<Change33>();
Run<Change40>();
Run<Change55>();

static void Run<T>() where T : MonoBehaviour, new()
{
    var script = new GameObject().AddComponent<T>();
    // Start is looked up by name, so T must declare a public Start that returns an IEnumerator.
    var start = (IEnumerator)typeof(T).GetMethod("Start").Invoke(script, null);
    float waited = 0;
    // The scene name is static, so it is reset here; otherwise a scene from the previous Run would
    // be printed for this one.
    Application.loadedLevelName = null;
    // Steps the coroutine at once instead of waiting, and adds up each WaitForSeconds it yields;
    // any other yielded value is skipped.
    while (start.MoveNext())
        if (start.Current is WaitForSeconds wait)
            waited += wait.seconds;
    Console.WriteLine($"{typeof(T).Name}: waited {waited} s, loaded scene {Application.loadedLevelName}");
}
