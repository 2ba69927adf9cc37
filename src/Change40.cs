/*
 * Waits 40 seconds after the object starts, then loads the scene named by goToScene, which
 * defaults to Town.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;



[Serializable]
public partial class Change40:MonoBehaviour
{
	/// <summary>
	/// A scene name set in the Inspector replaces this constructor default when Unity deserializes
	/// the component.
	/// </summary>
	public string goToScene;
	public string waitingtime;

    public Change40()
    {
        this.goToScene = "Town";
        this.waitingtime = "10";
    }

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(40);
		Application.LoadLevel(this.goToScene);
	}

	public virtual void Main()
	{
	}

}
