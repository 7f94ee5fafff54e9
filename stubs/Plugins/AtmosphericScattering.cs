// Stand-in for the AtmosphericScattering sky-renderer plug-in: keeps the intensities the viewport sets.
using UnityEngine;

public class AtmosphericScattering : MonoBehaviour
{
    public float AmbientColorIntensity = 1f;
    public float LightColorIntensity = 1f;
    public float DistanceScale = 1f;
}
