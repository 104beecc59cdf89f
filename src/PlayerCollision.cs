/*
 * Treats any trigger contact as a gem pickup: it raises the manager's gem count, plays the effect
 * and sound, and destroys the touched object.
 */
using UnityEngine;

public class PlayerCollision : MonoBehaviour
{
    AudioSource AS;

    // Start is called before the first frame update
    void Start()
    {
        AS = GetComponent<AudioSource>();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        FindObjectOfType<GameManagement>().gemsCollected++;
        GetComponentInChildren<ParticleSystem>().Play();
        AS.Play();
        Destroy(other.gameObject);
    }
}
