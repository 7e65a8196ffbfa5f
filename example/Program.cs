/*
 * Steps both bodies from 0 to 6 s in half-second ticks, hitting the X body with an Objects
 * collision at 4 s.
 */
using System;
using UnityEngine;

Xmovement x = new Xmovement();
x.transform.position = new Vector3(4, 0, 0);
Zmovement z = new Zmovement { newZPosition = 2 };
z.transform.position = new Vector3(0, 0, 5);
x.SendMessage("Start");
z.SendMessage("Start");
for (Time.time = 0; Time.time <= 6; Time.time += 0.5f)
{
    // Half-second steps add exactly in float, so this equality does fire.
    if (Time.time == 4)
    {
        x.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject { tag = "Objects" } });
    }
    x.SendMessage("Update");
    z.SendMessage("Update");
    Console.WriteLine($"{Time.time} s: X {x.transform.position.x}, Z {z.transform.position.z}");
}
