/*
 * Merges the meshes under this object into static batches once, at Start.
 */
using UnityEngine;

public class StaticBatchingGarage : MonoBehaviour {
    // Use this for initialization
    void Start() {
        HandleLevelLoaded();
    }

    
    void HandleLevelLoaded()
    {
        // Combined child meshes can no longer be moved individually afterwards.
        StaticBatchingUtility.Combine(this.gameObject);
    }
}
