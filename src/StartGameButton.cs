/*
 * Button that starts the game through the shared GameEvents instance on click.
 */
using UnityEngine;
using Bigfoot;

public class StartGameButton : MonoBehaviour {
	void OnClick() {
		GameEvents.Instance.GameStart();
	}
}
