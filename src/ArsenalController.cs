/*
 * Each frame, checks whether the active scene has changed. Once per scene, it finds the arsenal
 * object and plays its WallCover animation, logging an error if the cover or its Animator is
 * missing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Il2CppInterop.Runtime.Attributes;

public class ArsenalController : MonoBehaviour
{
    public ArsenalController(System.IntPtr ptr) : base(ptr) {}
    /// <summary>
    /// Set after one finished try, whether it succeeded or a part was missing, so the search stops
    /// until the next scene change.
    /// </summary>
    private bool attempted = false;
    /// <summary>
    /// The value -1 matches no build index, so the first Update counts as a scene change.
    /// </summary>
    private int lastScene = -1;

    void Update()
    {
        int scene = SceneManager.GetActiveScene().buildIndex;

        if (scene != lastScene)
        {
            lastScene = scene;
            attempted = false;
            Plugin.Log.LogInfo("Scene Changed.. Searching for Emergency Weapons Arsenal (EWA)...");
        }

        if (attempted) return;

        GameObject arsenal = GameObject.Find("EMERGENCY WEAPONS ARSENAL");
        // No attempt is recorded here, so the lookup runs again every frame until the object
        // appears.
        if (arsenal == null) return;

        Transform wallCover = arsenal.transform.Find("WallCover");
        if (wallCover == null)
        {
            Plugin.Log.LogError("EWA WallCover Was Not Found!");
            attempted = true;
            return;
        }

        Animator anim = wallCover.GetComponent<Animator>();
        if (anim == null) 
        {
            Plugin.Log.LogError("WallCover Animator Was Not Found!");
            attempted = true; 
            return;
        }

        Plugin.Log.LogInfo("Found WallCover Animator!");
        anim.enabled = true; 
        // Plays the WallCover state on layer 0 from normalized time 0, which is its start.
        anim.Play("WallCover", 0, 0f);

        Plugin.Log.LogInfo("Played WallCover Animation + Enabled Animator!");
        attempted = true;
    }
}
