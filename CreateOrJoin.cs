/*
 * Exposes the most recently started instance statically, with a start flag and a text field.
 */
using UnityEngine;
using UnityEngine.UI;

public class CreateOrJoin : MonoBehaviour {
    public static CreateOrJoin instance;
    public bool start;
    public Text availabeRoomText;

    private void Start() {
        instance = this;
    }
}
