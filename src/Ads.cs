using UnityEngine;
using ChartboostSDK;

public class Ads : MonoBehaviour {

    // Use this for initialization
    void Start () {
	}

    void OnEnable()
    {
        Debug.Log("OnEnable");
    }

    void Awake()
    {
        Debug.Log("Awake");
        // Awake runs before OnEnable and Start, so the interstitial request is made as soon as
        // this component loads.
        Chartboost.showInterstitial(CBLocation.Default);
    }

	// Update is called once per frame
	public void Update () 
    {
		// Escape maps to the Android back button.
		if( Input.GetKeyUp( KeyCode.Escape ) ) 
			Application.Quit();
	}

	void OnApplicationPause( bool paused ) 
	{
	}

	void OnDisable()
	{
	}
}
