/*
 * Checks the plugin through the stubs: loading it attaches a controller to a named object, and
 * WallCover must play only when the arsenal, WallCover and Animator all appear between the same
 * two frames.
 */
#:package xunit.v3@3.2.2
#:project ../src/PermArsenal.csproj
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class ArsenalTests
{
    static ArsenalTests() => new Plugin().Load();

    [Fact]
    public void LoadPutsAControllerOnAnObject() => Assert.NotNull(GameObject.Find("PermArsenal_Release").transform.GetComponent<ArsenalController>());

    [Theory, InlineData(1), InlineData(2), InlineData(3)]
    public void PlaysWallCoverOnlyWhereTheWholeArsenalIsThereAtOnce(int scene)
    {
        SceneManager.LoadScene(scene);
        GameObject.Frame();
        GameObject arsenal = new("EMERGENCY WEAPONS ARSENAL");
        // Scene 1 runs a frame before WallCover exists and scene 2 runs one before its Animator
        // does, while scene 3 adds all three between the same two frames.
        if (scene == 1) GameObject.Frame();
        GameObject wallCover = new("WallCover") { transform = { parent = arsenal.transform } };
        if (scene == 2) GameObject.Frame();
        Animator animator = wallCover.AddComponent<Animator>();
        GameObject.Frame();
        Assert.Equal(scene == 3, animator is { enabled: true, played: ("WallCover", 0, 0f) });
    }
}
