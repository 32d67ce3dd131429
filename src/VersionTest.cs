using QuadeNo;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

public class VersionTest : MonoBehaviour {
    public VersionTest() { }
	// Use this for initialization
	void Start () {
        System.Version version = new System.Version("0.0.0");
        // Runs VerIterate 10001 times, starting from 0.0.0, to exercise the version rollover.
        for (int i = 0; i < 10001; ++i)
        {
            version = GameVersion.VerIterate(version);
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
