/*
 * Every frame, destroys this game object once its particle system is no longer playing.
 */
using System;
using UnityEngine;

[Serializable]
public class EffectAutoDestructor : MonoBehaviour
{
    public EffectAutoDestructor()
    {
    }

    public virtual void Update()
    {
        if (!this.particleSystem.isPlaying)
            UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void Main()
    {
    }
}
