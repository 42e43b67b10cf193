/*
 * Drives the game's scripts through Engine.Frame and checks when the scene loads, how many shots
 * are fired and in which direction, and the turn angles. The clock and live objects carry over
 * from test to test, so each check measures from its own setup and reads the newest shot last.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's state is static, so the tests share one class, which xunit runs one test at a time.
public class Tests
{
    static float Z(Component c) => c.transform.localEulerAngles.z;

    [Fact]
    public void SplashLoadsItsSceneOnlyAfterLoadingTime()
    {
        var splash = new GameObject("Splash").AddComponent<Splash_script>();
        splash.loadingTime = 1;
        splash.sceneNumber = 3;
        // Start runs in this frame after the clock has moved, so the next two frames bring the
        // elapsed time since Start to 0.9 s and then 1.1 s, on either side of loadingTime.
        Engine.Frame(0.5f);
        Engine.Frame(0.9f);
        Assert.NotEqual(3, Application.loadedLevel);
        Engine.Frame(0.2f);
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void ShooterFiresOneProjectilePerCallAlongItsUp()
    {
        var prefab = new GameObject("Bullet");
        prefab.AddComponent<Rigidbody2D>();
        var shooter = new GameObject("Shooter").AddComponent<shooterScript>();
        shooter.projectile = prefab;
        shooter.speedFactor = 5;
        shooter.transform.position = new Vector3(1, 2, 0);
        shooter.transform.rotation = Quaternion.Euler(0, 0, 90);
        // Counted after setup, because bodies made by earlier tests stay live.
        int before = Object.FindObjectsOfType<Rigidbody2D>().Length;
        Engine.Frame(0.1f);
        shooter.ShootProjectile();
        Engine.Frame(0.1f);
        Engine.Frame(0.1f);
        var shots = Object.FindObjectsOfType<Rigidbody2D>();
        Assert.Equal(before + 1, shots.Length);
        Assert.Equal(2, shots.Last().transform.position.y);
        // Along up, which Euler 90 makes (-sin 90°, cos 90°) = (-1, 0), scaled by speedFactor 5.
        Assert.Equal(-5, shots.Last().velocity.x, 3);
        Assert.Equal(0, shots.Last().velocity.y, 3);
    }

    [Fact]
    public void SpinScriptShakesSpinsOrStays()
    {
        var spin = new GameObject("Spin").AddComponent<SpinScript>();
        for (int i = 0; i < 20; i++)
        {
            Engine.Frame(0.01f);
            // localEulerAngles wraps into [0, 360), so a turn of -1 would read 359 and fail; the
            // shake must stay between 0 and shakeDistance.
            Assert.InRange(Z(spin), 0, spin.shakeDistance + 0.001f);
        }
        spin.shake = false;
        spin.spin = true;
        Engine.Frame(0.5f);
        Assert.Equal(5, Z(spin), 2);
        spin.spin = false;
        Engine.Frame(0.5f);
        Assert.Equal(5, Z(spin), 2);
    }

    [Fact]
    public void QuarterTurnStopsAtNinetyAndStartsOverOnSpinStop()
    {
        var controller = new GameObject("GameController").AddComponent<LevelControllerScript>();
        var turn = new GameObject("Turn").AddComponent<ShakeSpinScript>();
        turn.shake = false;
        for (int i = 0; i < 6; i++)
            Engine.Frame(0.25f);
        // Six quarter-second frames, 1.5 s in all, must leave the turn at 90.
        Assert.Equal(90, Z(turn), 2);
        controller.spinStop = true;
        // One frame with spinStop set, after which six more frames must add another 90°, reaching
        // 180.
        Engine.Frame(0.25f);
        controller.spinStop = false;
        for (int i = 0; i < 6; i++)
            Engine.Frame(0.25f);
        Assert.Equal(180, Z(turn), 2);
    }
}
