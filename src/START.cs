/*
 * Sets Unity's global time scale back to normal speed when this component starts.
 */
using System;

[Serializable]
public class START : UnityEngine.MonoBehaviour
{
    public START()
    {
    }

    public virtual void Start()
    {
        UnityEngine.Time.timeScale = 1f;
    }

    public virtual void Main()
    {
    }
}
