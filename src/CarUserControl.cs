using UnityEngine;

[RequireComponent(typeof (CarController))]
public class CarUserControl : MonoBehaviour
{
	private CarController car; // the car controller we want to use

    public AudioClip hardCrashSound;
    public AudioClip lowCrashSound;
    private AudioSource lowS;
    private AudioSource hardS;
    public float YforceDamp = .1f;

    private void Awake()
    {
        // get the car controller
        car = GetComponent<CarController>();
        // set audio parameters for car
        lowS = gameObject.AddComponent<AudioSource>();
        lowS.clip = lowCrashSound;
        lowS.volume = 128;
        lowS.loop = false;
        hardS = gameObject.AddComponent<AudioSource>();
        hardS.clip = hardCrashSound;
        hardS.volume = 128;
        hardS.loop = false;
    }

	private void FixedUpdate()
	{
		// pass the input to the car!
		float h = CrossPlatformInput.GetAxis("Horizontal");
        float v = CrossPlatformInput.GetAxis("Vertical");
#if !MOBILE_INPUT
		car.Move(h, v);
#else
            car.Move(h, v);
#endif
	}

    public void OnCollisionEnter(Collision collision)
    {
        // get the relative velocity and damp in Y axis to avoid popping with bumps
        Vector3 compForce = collision.relativeVelocity;
        compForce.y *= YforceDamp;

        // contact point of the collision against the car
        ContactPoint contact = collision.contacts[0];
        var hitDir = transform.position - contact.point;
        float force = compForce.magnitude*Vector3.Dot(collision.contacts[0].normal ,hitDir.normalized);

        // hard crash sound
        if(!hardS.isPlaying && hitDir.magnitude > 2f)
        {
            hardS.Play();
        }

        // low crash sound
        if(!lowS.isPlaying)
        {
            lowS.Play();
        }
    }
}
