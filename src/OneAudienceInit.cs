/*
 * Passes appKey to the sibling OneAudienceUnity's init at Start, and calls its optout when
 * disabled.
 */
using UnityEngine;

public class OneAudienceInit : MonoBehaviour
{
    public string appKey = "Your-App-KEY";

    void Start()
    {
        gameObject.GetComponent<OneAudienceUnity>().init(appKey);
    }

	void OnDisable()
	{
		gameObject.GetComponent<OneAudienceUnity>().optout();
	}
}
