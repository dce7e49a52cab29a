/*
 * Bridges Unity to the current Android activity. Awake captures the UnityPlayer's currentActivity
 * once into a static field, and each public method forwards one call, by Java method name, to that
 * activity. Every forwarding method returns silently when the app is not running on Android or no
 * activity was captured, so editor and desktop runs do nothing. The two ad methods also skip the
 * call whenever the "isBuyAds" PlayerPrefs key exists.
 */
using UnityEngine;

/// <summary>
/// 平台方供应商
/// </summary>
public class AndroidManager : MonoBehaviour
{
    /// <summary>
    /// Static, so the activity handle captured by any instance's Awake is shared by all instances;
    /// it stays null off Android.
    /// </summary>
    private static AndroidJavaObject _plugins;
    private static AndroidManager _instance;

    public static AndroidManager GetInstance()
    {
        if (_instance == null)
        {
            // AddComponent on this new active object runs Awake immediately, so the activity is
            // captured before GetInstance returns.
            _instance = new GameObject("AndroidManager").AddComponent<AndroidManager>();
        }

        return _instance;
    }

    // Use this for initialization
    void Awake()
    {
        // Off Android the Java bridge is never touched, leaving _plugins null, which every
        // forwarding method checks.
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        _plugins = jc.GetStatic<AndroidJavaObject>("currentActivity");
    }

    public void MyGetJavaFunc(string num)
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (_plugins == null)
        {
            return;
        }

        _plugins.Call("OrderPrice", num);
    }

    public void ShowAD(int i)
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (_plugins == null)
        {
            return;
        }

        // Only the key's presence matters; any stored value, even 0, suppresses the ad.
        if (!PlayerPrefs.HasKey("isBuyAds"))
            _plugins.Call("showAD", i);
    }

    public void CloseADS()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (_plugins == null)
        {
            return;
        }

        // The same presence check guards closing, so ads are neither shown nor closed once the key
        // exists.
        if (!PlayerPrefs.HasKey("isBuyAds"))
            _plugins.Call("closeAds");
    }

    public void Umeng(string type, string name)
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (_plugins == null)
        {
            return;
        }

        _plugins.Call("YouMeng", type, name);
    }

    public void ShareApp()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (_plugins == null)
        {
            return;
        }

        _plugins.Call("shareApk");
    }

    public void PrintTheTitle(string file)
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (_plugins == null)
        {
            return;
        }

        _plugins.Call("printTitle", file);
    }

    public void ExitApp()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (_plugins == null)
        {
            return;
        }

        _plugins.Call("exitApp");
    }

    public void AppInfo(string s)
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        if (_plugins == null)
        {
            return;
        }

        _plugins.Call("appInfo", s);
    }
}
