/*
 * Slides the object along z between its start point and a point newZPosition units back until it
 * touches something tagged Objects.
 */
using UnityEngine;



public class Zmovement : MonoBehaviour
{
    public float newZPosition;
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

        // newZPosition is read only here, so changing it later has no effect on the path.
        posTwo = new Vector3(Xposition, Yposition, Zposition - newZPosition);
    }

    // Update is called once per frame
    void Update()
    {
        if (stop == 0)
        {
            transform.position = Vector3.Lerp(posOne, posTwo, Mathf.PingPong(Time.time * speed, 1.0f));
        }
    }
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Objects")
        {
            // stop is never reset after this, so the script stops moving the object for good.
            stop = 1;
        }
    }
}
