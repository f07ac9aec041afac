/*
 * Loads the GameOver scene when a collider whose name starts with userTruck hits this object.
 */
using UnityEngine;

public class TruckCollision : MonoBehaviour {
	
	void OnCollisionEnter(Collision other) {
		print("Collider: " + other.collider.name);
		if (other.collider.name.StartsWith("userTruck"))
		{
			Application.LoadLevel("GameOver");
		}
	}
	
}
