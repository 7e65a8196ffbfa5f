/*
 * Slides the object between its start point and that point mirrored across x = 0 until it touches
 * something tagged Objects.
 */
using UnityEngine;
public class Xmovement : MonoBehaviour
{
    private float Yposition;
    private float Zposition;
    private float Xposition;
    private float speed = 0.5f;
    private Vector3 posOne;
    private Vector3 posTwo;
    private int stop;
    // Use this for initialization
    void Start()
    {
        stop = 0;
        Yposition = GetComponent<Rigidbody>().position.y;
        Zposition = GetComponent<Rigidbody>().position.z;
        Xposition = GetComponent<Rigidbody>().position.x;
        posOne = new Vector3(Xposition, Yposition, Zposition);
        // An object starting at x = 0 gets equal endpoints and stays put.
        posTwo = new Vector3(-1 * Xposition, Yposition, Zposition);
    }

    // Update is called once per frame
    void Update()
    {
        if (stop == 0)
        {
            // With speed 0.5, game time 2 s gives PingPong 1, placing it at posTwo, and 4 s
            // returns it to posOne.
            transform.position = Vector3.Lerp(posOne, posTwo, Mathf.PingPong(Time.time * speed, 1.0f));
        }
    }
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Objects")
        {
            stop = 1;
        }
    }
}
