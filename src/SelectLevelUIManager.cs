/*
 * Drives a level-select screen: on start it gives each of twelve level buttons a lock or unlock
 * sprite based on PlayerPrefs flags, then asks the ad manager to show an interstitial. Button
 * handlers play a click sound first. They then show a "Locked" popup, store the chosen level and
 * load scene 2, return to scene 0, or open a store page. Scene objects are found by name on every
 * call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using DG.Tweening;

public class SelectLevelUIManager : MonoBehaviour {
	public GameObject[] levels;
	public Sprite lockImage;
	public Sprite unlockImage;

	void Start () {
		// The loop is fixed at 12, so levels needs at least 12 entries. Keys are 1-based: i = 0
		// reads "level_1_locked". A missing key reads as 0 and shows as unlocked.
		for(int i = 0; i < 12; i++) {
			if(PlayerPrefs.GetInt("level_" + (i + 1) + "_locked") == 1) {
				// Only children named "indicator" get the sprite. A button without one keeps its
				// current image.
				foreach(Transform child in levels[i].transform) {
					if(child.name == "indicator") {
						child.GetComponent<Image>().sprite = lockImage;
					}
				}
			} else {
				foreach(Transform child in levels[i].transform) {
					if(child.name == "indicator") {
						child.GetComponent<Image>().sprite = unlockImage;
					}
				}
			}
		}
		GameObject.Find("AdsInappManager").GetComponent<AdsInappManager>().showInterstitialAd();
	}

	void Update () {
	
	}

	public void levelClicked(int lvl) {
		GameObject.Find("SoundManager").GetComponent<SoundManager>().playSound();
		// lvl uses the same 1-based key format as Start.
		if(PlayerPrefs.GetInt("level_" + lvl + "_locked") == 1) {
			GameObject.Find("PopupCanvas").GetComponent<PopUpManager>().DisplayPopUp();
			GameObject.Find("PopupCanvas").GetComponent<PopUpManager>().popUpHeadingText.text = "Locked";
			GameObject.Find("PopupCanvas").GetComponent<PopUpManager>().popUpMessageText.text = "This Level is Locked! Complete Previous Levels to Unlock this";
		} else {
			PlayerPrefs.SetInt("levelSelected", lvl);
			// Saving now lets scene 2 read "levelSelected" straight after the load.
			PlayerPrefs.Save();
			Application.LoadLevel(2);
		}
	}

	public void backClicked() {
		GameObject.Find("SoundManager").GetComponent<SoundManager>().playSound();
		Application.LoadLevel(0);
	}

	public void moreGamesClicked(int number) {
		GameObject.Find("SoundManager").GetComponent<SoundManager>().playSound();
        string link = string.Empty;
        // Each number from 1 to 7 picks one store page.
        if (number == 1) {
            link = "https://play.google.com/store/apps/details?id=com.example.moregames.game1";
        } else if (number == 2) {
            link = "https://play.google.com/store/apps/details?id=com.example.moregames.game2";
        } else if (number == 3) {
            link = "https://play.google.com/store/apps/details?id=com.example.moregames.game3";
        } else if (number == 4) {
            link = "https://play.google.com/store/apps/details?id=com.example.moregames.game4";
        } else if (number == 5) {
            link = "https://play.google.com/store/apps/details?id=com.example.moregames.game5";
        } else if (number == 6) {
            link = "https://play.google.com/store/apps/details?id=com.example.moregames.game6";
        } else if (number == 7) {
            link = "https://play.google.com/store/apps/details?id=com.example.moregames.game7";
        }
		Application.OpenURL(link);
	}
}
