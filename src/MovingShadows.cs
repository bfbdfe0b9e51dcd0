using UnityEngine;

public partial class MovingShadows : MonoBehaviour{

	public float windSpeedX;
	public float windSpeedZ;
	Vector3 initPos;
	float lightCookieSize;

	// Use this for initialization
	void Start () {
       
        initPos = transform.position;
        lightCookieSize = GetComponent<Light>().cookieSize;
    }

	// Update is called once per frame
	void Update () {
        Vector3 p = transform.position;

        float xPos = Mathf.Abs(p.x);
        float zPos = Mathf.Abs(p.z);

        // One cookie tile past the start the pattern repeats, so snapping back hides the jump.
        float maxXPos = Mathf.Abs(initPos.x) + lightCookieSize;
        float maxZPos = Mathf.Abs(initPos.z) + lightCookieSize;

        if (xPos >= maxXPos)
        {
            p.x = initPos.x;
        }

        // Set pos.z to z origin if it's pos.z is beyond z of cookie size
        if (zPos >= maxZPos)
        {
            p.z = initPos.z;
        }

        transform.position = p;

        float cookieX = Time.deltaTime * windSpeedX;
        float cookieZ = Time.deltaTime * windSpeedZ;

        // World space keeps the drift horizontal whatever the light's rotation.
        transform.Translate(cookieX, 0f, cookieZ, Space.World);
}
}
