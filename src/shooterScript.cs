/*
 * Fires a projectile after ShootProjectile is called: the call only sets a flag, and the next
 * Update spawns the projectile here, moving along transform.up at speedFactor.
 */
using UnityEngine;

public class shooterScript : MonoBehaviour
{
    public GameObject projectile;
    public float speedFactor;
    public bool shootEnabled;


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (shootEnabled)
        {
            GameObject bullet;

            bullet = Instantiate(projectile, transform.position, Quaternion.identity);
            bullet.GetComponent<Rigidbody2D>().velocity = transform.up * speedFactor;
            // Clearing the flag means calls made within one frame give a single shot.
            shootEnabled = false;
        }
    }


    public void ShootProjectile()
    {
        shootEnabled = true;
    }
}
