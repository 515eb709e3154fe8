using UnityEngine;

/// <summary>
/// Reports level numbers only; it never answers a map request from Robot.
/// </summary>
public class Levelnum1 : MonoBehaviour
{
    public int actlevel = 1;
    /// <summary>
    /// Defaults to 0 unless set in the Inspector.
    /// </summary>
    public int prevlevel;
    public int nextlevel = 2;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Written every frame.
        Robot.lact = actlevel;
        Robot.lprev = prevlevel;
        Robot.lnext = nextlevel;
    }
}
