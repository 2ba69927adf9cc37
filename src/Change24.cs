/*
 * Waits 24 seconds after the object starts, then loads the scene named by goToScene, which
 * defaults to Town.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;



[Serializable]
public partial class Change24:MonoBehaviour
{
	public string goToScene;
	public string waitingtime;

    public Change24()
    {
        this.goToScene = "Town";
        this.waitingtime = "10";
    }

	public virtual IEnumerator Start()
	{
		// Counts scaled game time, so setting Time.timeScale to zero stalls the switch.
		yield return new WaitForSeconds(24);
		Application.LoadLevel(this.goToScene);
	}

	public virtual void Main()
	{
	}

}
