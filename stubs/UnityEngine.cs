// A plain stand-in for the Unity engine, with only the members that src/ calls. It opens no socket.
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine;

public class Object
{
    public bool destroyed;

    /// <summary>
    /// Sets a flag at once, unlike Unity, which destroys the object only after the current frame.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;
}

public class GameObject : Object
{
    public Transform transform = new();
    public ParticleSystem particleSystem = new();
}

public class MonoBehaviour : Object
{
    public GameObject gameObject = new();
    public Transform transform => this.gameObject.transform;
    public ParticleSystem particleSystem => this.gameObject.particleSystem;
}

public class Transform
{
    public Vector3 localPosition;
    public Vector3 lookingAt;

    /// <summary>
    /// Returns the local position with no parent applied, unlike Unity's world-space position.
    /// </summary>
    public Vector3 position => this.localPosition;

    public void LookAt(Vector3 worldPosition) => this.lookingAt = worldPosition;
}

public static class Vector3Extensions
{
    extension(Vector3 vector)
    {
        public float magnitude => vector.Length();
    }
}

public class ParticleSystem
{
    public float duration = 1;

    public bool isPlaying => Time.time < this.duration;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();

    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Time
{
    public static float time;
    public static float deltaTime;
}

public static class GUILayout
{
    public static string clicked;
    public static string typed;

    public static bool Button(string text) => text == clicked;

    public static string TextField(string text) => typed ?? text;
}

public static class Network
{
    public static string peer = "Disconnected";

    public static void InitializeServer(int connections, int listenPort, bool useNat) =>
        peer = $"Server for {connections} on port {listenPort}";

    public static void Connect(string IP, int remotePort) => peer = $"Client of {IP}:{remotePort}";
}
