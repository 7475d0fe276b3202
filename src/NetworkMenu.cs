/*
 * Shows an on-screen menu that either starts a server or connects as a client on port 25000, then
 * destroys the menu.
 */
using System;
using UnityEngine;

[Serializable]
public partial class NetworkMenu : MonoBehaviour
{
    public string address;

    public virtual void OnGUI()
    {
        if (GUILayout.Button("Server"))
        {
            // Allows up to 32 connections, without NAT punchthrough.
            Network.InitializeServer(32, 25000, false);
            UnityEngine.Object.Destroy(this.gameObject);
        }

        // Typed edits are kept because the field redraws from this stored address.
        this.address = GUILayout.TextField(this.address);
        if (GUILayout.Button("Client"))
        {
            Network.Connect(this.address, 25000);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void Main()
    {
    }

    public NetworkMenu() => this.address = "127.0.0.1";
}
