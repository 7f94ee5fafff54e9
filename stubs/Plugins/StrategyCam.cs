// Stand-in for the StrategyCam camera-controller plug-in: keeps the mouse settings the viewport sets.
using UnityEngine;

public class StrategyCam : MonoBehaviour
{
    public bool invertYAxis;
    public bool useAltRotate;
    public int MouseButton;
}
