/*
 * Waits 55 seconds after the object starts, then loads the scene named by goToScene, which
 * defaults to Town.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;



[Serializable]
public partial class Change55:MonoBehaviour
{
	public string goToScene;
	public string waitingtime;

    public Change55()
    {
        this.goToScene = "Town";
        this.waitingtime = "10";
    }

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(55);
		// The scene must be listed in the build settings, or loading by name fails.
		Application.LoadLevel(this.goToScene);
	}

	public virtual void Main()
	{
	}

}
