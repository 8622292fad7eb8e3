// Stand-in for Unity's scene loads.
namespace UnityEngine.SceneManagement;

public record struct Scene(int buildIndex);

public static class SceneManager
{
    static Scene active;
    public static Scene GetActiveScene() => active;

    /// <summary>
    /// The unload and switch happen at once, whereas Unity finishes LoadScene on the next frame;
    /// objects marked by DontDestroyOnLoad survive in both.
    /// </summary>
    public static void LoadScene(int sceneBuildIndex)
    {
        GameObject.live.RemoveAll(o => !o.kept);
        active = new(sceneBuildIndex);
    }
}
