/*
 * Holds one diorama's setup and lifetime. Awake loads the data entry for dataID and gathers the
 * child annotation markers, which the timeline and viewer then index by position. OnDestroy drops
 * the data, destroys every marker label that exists, and forces a collection. FireParticles plays
 * each effect group with its matching sound, one after another, with a jittered pause between
 * them. The remaining fields are inspector parameters that other components read.
 */
using UnityEngine;
using System.Collections;

public class Diorama : MonoBehaviour
{
    [SerializeField]
    public DDiorama data;

    public string dataID;

    [Header("Camera Parameters")]
    public float cameraDistance = 1000;

    [Header("Timeline Parameters")]
    public float scrubberSpeed = 0.1f;
    public float scrubberReverseSpeed = 0.15f;
    public float fastSpeed = 0.15f;

    public AnnotationMarker[] annotations;

    public Transform modelRoot;
    public Transform annotationRoot;

    public Transform specialCamPos;

    [Header("Camera Parameters")]
    public Vector3 camDefaultPosition;
    public Vector3 camDefaultRotation;

    [Header("Particle Effect Objects")]
    public GameObject[] particleEffectObjects;
    public float particleFireDelay = 0.5f;
    public float particleFireVariance = 0.05f;

    [Header("Sound Effect References")]
    public AudioSource[] soundEffectSources;

    [Header("Splines")]
    public CurvySpline[] cameraSplines;
    public CurvySpline cameraLookSpline;

    public float introCamSpeed = 1.0f;
    public CurvySpline introSpline;
    public Transform introLookPoint;

    [Header("Display Adjustments")]
    public Vector3 offsetPosition = Vector3.zero;
    public Vector3 offsetRotation = Vector3.zero;

    public float dioramaScale = 100.0f;

    void Awake()
    {
        // dataID must name an entry already present in Data.diorama when this object wakes.
        data = Data.diorama[dataID];
        // The order follows the hierarchy, and by default inactive children are left out. Timeline
        // node indices and annotation data indices assume this order.
        annotations = GetComponentsInChildren<AnnotationMarker>();
    }

    void OnDestroy()
    {
        data = null;

        foreach (AnnotationMarker marker in annotations)
        {
            // The last marker gets no label (DioramaViewer.LoadData), so it has none to destroy.
            if (marker.labelObject != null) Destroy(marker.labelObject.gameObject);
        }

        System.GC.Collect();
    }

    public void FireParticles()
    {
        StartCoroutine(FireParticlesRoutine());
    }

    /// <summary>
    /// Effect group i is paired with sound source i, so soundEffectSources needs at least as many
    /// entries as particleEffectObjects.
    /// </summary>
    IEnumerator FireParticlesRoutine()
    {
        for (int i = 0; i < particleEffectObjects.Length; ++i)
        {
            ParticleSystem[] particleSystems = particleEffectObjects[i].GetComponentsInChildren<ParticleSystem>();
            foreach (ParticleSystem ps in particleSystems)
            {
                ps.Play();
            }
            soundEffectSources[i].Play();

            // With the defaults, the pause falls between 0.45 and 0.55 seconds. It also runs after
            // the last group, before the coroutine ends.
            yield return new WaitForSeconds(particleFireDelay + Random.Range(-particleFireVariance, particleFireVariance));
        }
    }
}
