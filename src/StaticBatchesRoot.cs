/*
 * Merges this object's child meshes into static batches when the component starts.
 */
using UnityEngine;

public class StaticBatchesRoot : MonoBehaviour {

	public void Start () {
		StaticBatchingUtility.Combine(gameObject);
	}
}
