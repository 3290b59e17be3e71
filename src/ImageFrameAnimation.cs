/*
 * Plays a frame-by-frame sprite animation on the Image on the same GameObject. Init stores the
 * frames and settings, puts the frame index on the first frame (or the last when playing
 * backwards), and shows that frame. Update then steps the index once per interval while playing,
 * wrapping or stopping at either end. Play, PlayReverse and Pause only change the play and
 * direction flags, so the index and timer carry on from where they were.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UGUI Image的逐帧动画
/// </summary>
[RequireComponent(typeof(Image))]
public class ImageFrameAnimation : MonoBehaviour
{
    // 组件
    private Image image;

    // 当前帧索引
    private int nowFrame;

    // 计时器
    private float timer;

    // 动画片段
    private List<Sprite> spriteList;

    // 是否播放
    private bool isPlay = false;

    // 是否正向播放
    private bool isForward = true;    

    // 是否循环播放
    private bool isLoop = true;

    // 动画间隔
    private float interval = 0.1f;

    #region Unity function

    private void Update()
    {
        // An empty list never advances, so spriteList is never indexed out of range here.
        if (!isPlay || spriteList.Count == 0)
        {
            return;
        }

        timer += Time.deltaTime;
        // The timer is reset to 0 instead of having interval subtracted, so leftover time is
        // dropped. At 0.1 s and about 0.033 s per frame, the sum is 0.099 after three updates, so
        // the sprite changes on the fourth update (0.132 > 0.1).
        if (timer > interval)
        {
            timer = 0;

            if (isForward)
            {
                nowFrame++;
            }
            else
            {
                nowFrame--;
            }

            // When not looping, playback stops before UpdateSprite, so the last valid sprite stays
            // shown. nowFrame is left one past the end, so a later Play stops again on the next
            // step unless Init resets it.
            if (nowFrame >= spriteList.Count)
            {
                if (isLoop)
                {
                    nowFrame = 0;
                }
                else
                {
                    isPlay = false;
                    return;
                }
            }
            else if (nowFrame < 0)
            {
                if (isLoop)
                {
                    // With 5 frames, stepping back from index 0 gives -1, which wraps to index 4.
                    nowFrame = spriteList.Count - 1;
                }
                else
                {
                    isPlay = false;
                    return;
                }
            }

            UpdateSprite();
        }
    }

    #endregion

    #region Private methods

    private void UpdateSprite()
    {
        UpdateSprite(nowFrame);
    }

    private void UpdateSprite(int index)
    {
        image.sprite = spriteList[index];
    }

    #endregion

    /// <summary>
    /// The frames are copied into a new list, so later changes to the array do not affect playback.
    /// </summary>
    public void Init(Sprite[] spriteArray, bool isPlay = true, bool isForward = true, bool isLoop = true, float interval = 0.1f)
    {
        List<Sprite> arr = new List<Sprite>();
        arr.AddRange(spriteArray);
        Init(arr, isPlay, isForward, isLoop, interval);
    }

    public void Init(List<Sprite> spriteList, bool isPlay = true, bool isForward = true, bool isLoop = true, float interval = 0.1f)
    {
        // The list overload keeps the caller's own list, so later additions or removals show up in
        // playback.
        this.spriteList = spriteList;
        this.isPlay = isPlay;
        this.isForward = isForward;
        this.isLoop = isLoop;
        this.interval = interval;

        // The Image is only looked up here, so Init has to run before any sprite can be set.
        if (image == null)
        {
            image = gameObject.GetComponent<Image>();
        }
        
        if (isForward)
        {
            nowFrame = 0;
        }
        else
        {
            // For an empty list this gives -1, and the guard below then shows nothing.
            nowFrame = spriteList.Count - 1;
        }
        timer = 0;

        if (spriteList.Count > 0)
        {
            UpdateSprite();
        }
    }

    /// <summary>
    /// Neither the frame index nor the timer is reset, so playback resumes from the current frame.
    /// </summary>
    public void Play()
    {
        isPlay = true;
        isForward = true;
    }

    public void PlayReverse()
    {
        isPlay = true;
        isForward = false;
    }

    public void Pause()
    {
        isPlay = false;
    }
}
