/*
 * Unit tests run the scripts on stub GameObjects. Each trigger is entered twice and must record
 * exactly one sound, and the animated trigger exactly one Play. Each timer's Start coroutine is
 * stepped by hand through Steps, which expects a single wait before the scene loads.
 */
using System.Collections;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void TriggerSoundPlaysItsSoundOnlyOnTheFirstEntry()
    {
        var door = new GameObject();
        var source = door.AddComponent<AudioSource>();
        var trigger = door.AddComponent<TriggerSound>();
        trigger.Celldooropensound = new AudioClip();

        trigger.OnTriggerEnter();
        trigger.OnTriggerEnter();

        Assert.Equal(new[] { trigger.Celldooropensound }, source.played);
    }

    [Fact]
    public void TriggerAnimSoundPlaysAnimationAndSoundOnlyOnTheFirstEntry()
    {
        var door = new GameObject();
        var source = door.AddComponent<AudioSource>();
        var animation = door.AddComponent<Animation>();
        var trigger = door.AddComponent<TriggerAnimSound>();
        trigger.Celldooropensound = new AudioClip();

        trigger.OnTriggerEnter();
        trigger.OnTriggerEnter();

        Assert.Equal(new[] { trigger.Celldooropensound }, source.played);
        Assert.Equal(1, animation.plays);
    }

    [Fact]
    public void TimersLoadGoToSceneOnlyAfterTheirWait()
    {
        Steps(new Changescene().Start(), 12, "Town");
        Steps(new Change24().Start(), 24, "Town");
        // Setting goToScene to Cell here checks that the loaded name follows that field, while the
        // other timers expect Town.
        Steps(new Change33 { goToScene = "Cell" }.Start(), 33, "Cell");
        Steps(new Change40().Start(), 40, "Town");
        Steps(new Change55().Start(), 55, "Town");
    }

    static void Steps(IEnumerator start, float seconds, string scene)
    {
        // The scene name is static and shared, so it is cleared before each script; otherwise a
        // load from an earlier check would fail the null check below.
        Application.loadedLevelName = null;
        Assert.True(start.MoveNext());
        Assert.Equal(seconds, Assert.IsType<WaitForSeconds>(start.Current).seconds);
        Assert.Null(Application.loadedLevelName);
        Assert.False(start.MoveNext());
        Assert.Equal(scene, Application.loadedLevelName);
    }
}
