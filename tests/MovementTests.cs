/*
 * Checks each script's swing by setting its position, sending Start, then setting the shared clock
 * before each Update message; collision tests send OnCollisionEnter between two updates.
 */
using UnityEngine;
using Xunit;

public class MovementTests
{
    static MonoBehaviour Body(MonoBehaviour script, float x, float z)
    {
        script.transform.position = new Vector3(x, 1, z);
        script.SendMessage("Start");
        return script;
    }

    /// <summary>
    /// Time.time is static and shared, so each call moves the clock for every script.
    /// </summary>
    static Vector3 At(MonoBehaviour script, float time)
    {
        Time.time = time;
        script.SendMessage("Update");
        return script.transform.position;
    }

    [Fact]
    public void XmovementSwingsToTheMirroredX()
    {
        MonoBehaviour body = Body(new Xmovement(), 3, 0);
        Assert.Equal(-3, At(body, 2).x);
        Assert.Equal(0, At(body, 3).x);
    }

    [Fact]
    public void ZmovementSwingsToZLessNewZPosition()
    {
        MonoBehaviour body = Body(new Zmovement { newZPosition = 2 }, 0, 5);
        Assert.Equal(3, At(body, 2).z);
        Assert.Equal(5, At(body, 4).z);
    }

    [Theory]
    [InlineData("Objects", 0, 4)]
    [InlineData("Player", -3, 3)]
    public void OnlyAHitOnObjectsStopsEitherBody(string tag, float x, float z)
    {
        MonoBehaviour[] bodies = { Body(new Xmovement(), 3, 5), Body(new Zmovement { newZPosition = 2 }, 3, 5) };
        Collision hit = new Collision { gameObject = new GameObject { tag = tag } };
        foreach (MonoBehaviour body in bodies)
        {
            At(body, 1);
            body.SendMessage("OnCollisionEnter", hit);
        }
        // Each body is updated at 1 s and then hit. At 2 s an Objects tag is expected to hold x at
        // 0 and z at 4, while a Player tag lets them reach -3 and 3.
        Assert.Equal(x, At(bodies[0], 2).x);
        Assert.Equal(z, At(bodies[1], 2).z);
    }
}
