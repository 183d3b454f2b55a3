/*
 * Reports the aqua basket achievement fully complete when this component starts.
 */
using UnityEngine;

public class AquaBasket : MonoBehaviour {
    void Start () {
		UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_AQUA_BASKET",100.0f,(bool success) => {
		});
	}

}
