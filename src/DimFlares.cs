/*
 * Sets a LensFlare's brightness from its distance to the main camera, so nearer flares shine
 * brighter.
 */
using System.Linq;
using UnityEngine;


public class DimFlares : MonoBehaviour
{
    
    private float distance;//distance from camera
    private float intensity; //resulting intensity for flare
    private LensFlare flareComponent;
    public float strength = 7f;

    void Start () {
        // Update relies on this cached LensFlare from the same object.
        flareComponent = this.gameObject.GetComponent<LensFlare>();
    }

    void Update() {
        distance = Mathf.Clamp(Vector3.Distance(Camera.main.transform.position, transform.position), 1f, 300f);
        // Clamped distance keeps brightness between strength/600 and strength/2; e.g. strength 7
        // at 10 units gives 0.35.
        intensity = strength / (2 * distance);
        flareComponent.brightness = intensity;
    }
  
    /// <summary>
    /// Same formula as Update, but looks up the LensFlare again.
    /// </summary>
    void SetBrightness() {
        float distance = Mathf.Clamp(Vector3.Distance(Camera.main.transform.position, transform.position), 1f, 300f);
        if (distance > 120f)
        {
            this.gameObject.GetComponent<LensFlare>().brightness = 0; //dim lensflare to 0 if distance is larger than 120 units
        }
        else
        {
            intensity = strength / (2 * distance);
            this.gameObject.GetComponent<LensFlare>().brightness = intensity;
        }

  

    }


}
