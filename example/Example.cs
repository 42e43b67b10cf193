/*
 * Sets up a game controller, a splash that loads scene 1 after half a second, two turning objects
 * and a shooter that fires once before any frame. It then prints, after each of eight frames, the
 * clock, the scene index, both angles and the velocity of every fired projectile.
 */
#:project ../src/Game.csproj
// Plays the engine's part: builds what a scene would hold, then runs frames of a quarter second.
using UnityEngine;

var controller = new GameObject("GameController").AddComponent<LevelControllerScript>();
var splash = new GameObject("Splash").AddComponent<Splash_script>();
splash.loadingTime = 0.5f;
splash.sceneNumber = 1;
var spin = new GameObject("Spin").AddComponent<SpinScript>();
var turn = new GameObject("Turn").AddComponent<ShakeSpinScript>();
turn.shake = false;
var prefab = new GameObject("Projectile");
prefab.AddComponent<Rigidbody2D>();
var shooter = new GameObject("Shooter").AddComponent<shooterScript>();
shooter.projectile = prefab;
shooter.speedFactor = 5;
// A 90° turn about z makes transform.up point along negative x.
shooter.transform.rotation = Quaternion.Euler(0, 0, 90);
shooter.ShootProjectile();

for (int frame = 1; frame <= 8; frame++)
{
    // Set before each frame, so the flag is true during the third frame alone.
    controller.spinStop = frame == 3;
    Engine.Frame(0.25f);
    // The prefab also carries a Rigidbody2D, and FindObjectsOfType lists the components of every
    // live object, so the prefab is filtered out.
    var shots = UnityEngine.Object.FindObjectsOfType<Rigidbody2D>().Where(r => r.gameObject != prefab)
        .Select(r => $"({r.velocity.x:F1}, {r.velocity.y:F1})");
    Console.WriteLine($"t={Time.time:F2} scene={Application.loadedLevel} spin={Z(spin)} turn={Z(turn)} projectiles: {string.Join(" ", shots)}");
}

static float Z(Component c) => c.transform.localEulerAngles.z;
