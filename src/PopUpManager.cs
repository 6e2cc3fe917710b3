/*
 * Holds a popup and its heading and message texts, and shows the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopUpManager : MonoBehaviour {
	public GameObject popUp;
	public Text popUpHeadingText;
	public Text popUpMessageText;

	public void DisplayPopUp() {
		popUp.SetActive(true);
	}
}
