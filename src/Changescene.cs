/*
 * Waits 12 seconds after the object starts, then loads the scene named by goToScene, which
 * defaults to Town.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;



[Serializable]
public partial class Changescene:MonoBehaviour
{
	public string goToScene;
	public string waitingtime;

    public Changescene()
    {
        this.goToScene = "Town";
        this.waitingtime = "10";
    }

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(12);
		// Replaces the current scene, so this component is destroyed unless its object was marked
		// to persist.
		Application.LoadLevel(this.goToScene);
	}

	public virtual void Main()
	{
	}

}
