/*
 * Creates one LocalNotif object from the prefab at start, unless an object by that name already
 * exists.
 */
using UnityEngine;

public class InitLocalNotif : MonoBehaviour {

	public GameObject localNotif;

	private void Start(){  		
  		if(!GameObject.Find("LocalNotif")){
  			GameObject ob = Instantiate(localNotif) as GameObject;
  			ob.name = "LocalNotif";
  		}
  	}

}
