/*
 * Waits 33 seconds after the object starts, then loads the scene named by goToScene, which
 * defaults to Town.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;



[Serializable]
public partial class Change33:MonoBehaviour
{
	public string goToScene;
	public string waitingtime;

    public Change33()
    {
        this.goToScene = "Town";
        this.waitingtime = "10";
    }

	public virtual IEnumerator Start()
	{
		// Unity runs Start as a coroutine here, so this wait does not block other scripts.
		yield return new WaitForSeconds(33);
		Application.LoadLevel(this.goToScene);
	}

	public virtual void Main()
	{
	}

}
