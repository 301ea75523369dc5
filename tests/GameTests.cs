/*
 * Checks each scene with xUnit: a test loads it through Game.Load, steps it with
 * MonoBehaviour.Frame and inspects the shared static object list and scene index. The constructor
 * reloads scene 0 and rewinds the clock, since that state outlives each test.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        Game.Load(0);
        Time.time = 0;
    }

    static T Play<T>(int scene, int frames)
    {
        Game.Load(scene);
        for (int frame = 0; frame < frames; frame++)
            MonoBehaviour.Frame();
        return Object.FindObjectOfType<T>();
    }

    [Theory]
    [InlineData(0, 100, 1)]
    [InlineData(1, 300, 2)]
    public void TimersMoveOnAfterTheirTime(int scene, int frames, int next)
    {
        Play<Transform>(scene, frames);
        // The scene must still be unchanged after the given frames and move on with exactly one
        // more.
        Assert.Equal(scene, SceneManager.loadedScene);
        MonoBehaviour.Frame();
        Assert.Equal(next, SceneManager.loadedScene);
    }

    [Fact]
    public void PlayAndExitStartPlay()
    {
        Play<launcher>(2, 1).playb.onClick.Invoke();
        Assert.Equal(3, SceneManager.loadedScene);
        // Reloading the menu sets the scene back to 2, so this checks that exit also leads to
        // scene 3.
        Play<launcher>(2, 1).exitb.onClick.Invoke();
        Assert.Equal(3, SceneManager.loadedScene);
    }

    [Fact]
    public void CameraFollowsThePlayer() =>
        Assert.Equal(new Vector3(0.95f, 0, -10), Play<CameraFollow>(3, 2).transform.position);

    [Fact]
    public void MultiplyTrailsThePlayerAndCopiesItOnLeftControl()
    {
        var follower = Play<Multiply>(3, 1);
        Assert.Equal(new Vector3(3, 0, 0), follower.transform.position);
        Assert.Equal(new Vector3(0.5f), follower.transform.localScale);
        int objects = GameObject.scene.Count;
        MonoBehaviour.Frame();
        Assert.Equal(objects, GameObject.scene.Count);
        Input.keyDown = KeyCode.LeftControl;
        MonoBehaviour.Frame();
        Assert.Equal(objects + 1, GameObject.scene.Count);
        Assert.Equal(3, GameObject.scene[objects].transform.position.X);
    }

    [Fact]
    public void TextureScrollsBackAFifthOfTheTime() =>
        Assert.Equal(-0.2f * 0.06f, Play<Renderer>(3, 3).material.mainTextureOffset.X, 5);

    [Fact]
    public void EnemyNeverRotates() => Assert.True(Play<enemy>(3, 1).lockedenemy.freezeRotation);

    /// <summary>
    /// 50 frames of 0.02 s make one second, so the object should be one unit up.
    /// </summary>
    [Fact]
    public void UpdownRisesAUnitASecond() => Assert.Equal(1, Play<updown>(3, 50).transform.position.Y, 4);
}
