/*
 * Menu logic that quits on Escape, opens a web page, and loads a single- or multiplayer scene
 * asynchronously while showing a loading object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Button = UnityEngine.UI.Button;

public class Order : MonoBehaviour {
    /// <summary>
    /// Set in Start, so it stays null until this object has started.
    /// </summary>
    public static Order instance;
    public bool multiplayer;
    public GameObject loading;

    private AsyncOperation async;

    /// <summary>
    /// Shows the loading object first, then waits until the scene load finishes.
    /// </summary>
    private IEnumerator LoadALevel(string levelName) {
        loading.SetActive(true);
        async = SceneManager.LoadSceneAsync(levelName);
        yield return async;
    }

    private void Start() {
        instance = this;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }

    private void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            Application.Quit();
        }
    }

    public void OnStartClick(string sceneName) {
        switch (sceneName) {
            // Only "multi" sets multiplayer, "single" leaves it unchanged, and any other name does
            // nothing.
            case "multi":
                multiplayer = true;
                StartCoroutine(LoadALevel("testNew"));
                break;
            case "single":
                StartCoroutine(LoadALevel("testNewSingle"));
                break;
        }

    }

    public void OnOrderClick() {
        Application.OpenURL("http://vendor.example/#contact");
    }

}
