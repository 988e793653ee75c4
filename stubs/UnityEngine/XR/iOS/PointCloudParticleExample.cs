// Stands in for the AR plug-in's point cloud sample (plain stand-in for the device): the particle system that shows the tracked points.
using UnityEngine;

public class PointCloudParticleExample : MonoBehaviour
{
    public ParticleSystem currentPS;
}
