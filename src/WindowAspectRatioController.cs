/*
 * Keeps the windowed game at the aspectWidth:aspectHeight ratio and lets F11 switch to a
 * fullscreen size at that ratio. Update checks the ratio each frame and then the F11 key. The
 * windowed size is saved when entering fullscreen so it can be restored on leaving.
 */
using UnityEngine;

public class WindowAspectRatioController : MonoBehaviour
{
    public int initialWidth = 680;
    public int initialHeight = 1200;
    public float aspectWidth = 9f;
    public float aspectHeight = 19.5f;
    private Vector2 originalWindowSize;

    private void Start()
    {
        Screen.SetResolution(initialWidth, initialHeight, false);
    }

    private void Update()
    {
        // The 0.01 tolerance stops integer rounding from causing a resize every frame; 680x1200
        // gives 0.567 against the 0.4615 target, so it resizes.
        if (!Screen.fullScreen && Mathf.Abs((float)Screen.width / Screen.height - aspectWidth / aspectHeight) > 0.01f)
        {
            ResizeWindowKeepingAspectRatio();
        }

        // 按下 F11 键切换全屏模式
        if (Input.GetKeyDown(KeyCode.F11))
        {
            ToggleFullscreen();
        }
    }

    private void ResizeWindowKeepingAspectRatio()
    {
        float targetAspectRatio = aspectWidth / aspectHeight;
        int newWidth = Screen.width;
        // Example: width 680 at ratio 9/19.5 gives height 1473; that exceeds 1200, so the width
        // becomes 553 instead.
        int newHeight = (int)(newWidth / targetAspectRatio);

        if (newHeight > Screen.height)
        {
            newHeight = Screen.height;
            newWidth = (int)(newHeight * targetAspectRatio);
        }

        Screen.SetResolution(newWidth, newHeight, false);
    }

    private void ToggleFullscreen()
    {
        if (!Screen.fullScreen)
        {
            originalWindowSize = new Vector2(Screen.width, Screen.height);
        }

        if (Screen.fullScreen)
        {
            // Returns to the windowed size saved when fullscreen was entered.
            Screen.SetResolution((int)originalWindowSize.x, (int)originalWindowSize.y, false);
        }
        else
        {
            originalWindowSize = new Vector2(Screen.width, Screen.height);

            int fullScreenWidth = Screen.currentResolution.width;
            int fullScreenHeight = Screen.currentResolution.height;
            float screenAspectRatio = (float)fullScreenWidth / fullScreenHeight;
            float targetAspectRatio = aspectWidth / aspectHeight;
            // A wider screen keeps full height and narrows the width; otherwise full width is
            // kept.
            if (screenAspectRatio > targetAspectRatio) //取低的
            {
                fullScreenHeight = Screen.currentResolution.height;
                fullScreenWidth = (int)(fullScreenHeight * targetAspectRatio);
            }
            else
            {
                fullScreenWidth = Screen.currentResolution.width;
                fullScreenHeight = (int)(fullScreenWidth / targetAspectRatio);
            }

            Screen.SetResolution(fullScreenWidth, fullScreenHeight, true);
        }
    }
}
