// Unity stand-in: loads no scene, logs the request.
namespace UnityEngine.SceneManagement;

public enum LoadSceneMode { Additive }

public static class SceneManager { public static void LoadScene(string sceneName, LoadSceneMode mode) => Debug.Log($"{sceneName} {mode}"); }
