/*
 * Keeps per-type pools of UI GameObjects. SetPoolObject deactivates an object and stores it.
 * GetPoolObject reactivates and hands out the most recently stored live object, or builds a new
 * one when none is left: an Image on the UI layer, plus an ImageFrameAnimation for that type. Any
 * other type builds nothing and returns null. Sprites load through Resources.Load and are passed
 * straight to the callback.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RichTextResourceManager : CSharpSingletion<RichTextResourceManager>
{
    Dictionary<RichTextResourceType, List<GameObject>> typeGoDic = new Dictionary<RichTextResourceType, List<GameObject>>();

    DefaultControls.Resources resources;

    #region Public function

    public void SetPoolObject(RichTextResourceType type, GameObject go)
    {
        if (!typeGoDic.ContainsKey(type))
        {
            List<GameObject> list = new List<GameObject>();
            list.Add(go);
            typeGoDic.Add(type, list);
        }
        else
        {
            typeGoDic[type].Add(go);
        }

        go.SetActive(false);
    }

    public GameObject GetPoolObject(RichTextResourceType type)
    {
        GameObject go = null;
		if (typeGoDic.ContainsKey(type))
		{
			for (int i = typeGoDic[type].Count - 1; i >= 0; i--)
			{
				go = typeGoDic[type][i];
				// Unity objects that were destroyed while pooled test false here, and they are
				// dropped from the list as the scan goes backwards.
				if (go)
				{
					go.SetActive(true);
					typeGoDic[type].Remove(go);
					return go;
				}
				else
				{
					typeGoDic[type].RemoveAt(i);
				}
			}
		}

        return CreatePoolObject(type);
    }
    
    #endregion

    #region Private function

    private GameObject CreatePoolObject(RichTextResourceType type)
    {
        GameObject go = null;
        if (type == RichTextResourceType.Image)
        {
            go = CreateImage();
        }
        else if (type == RichTextResourceType.ImageFrameAnimation)
        {
            go = CreateImageFrameAnimation();
        }

        return go;
    }

    #endregion

    #region Operation

    public void LoadSprite(string path, Action<Sprite> callback)
    {
        callback(Resources.Load<Sprite>(path));
    }

    public void LoadSprite(string[] paths, Action<List<Sprite>> callback)
    {
        List<Sprite> spriteList = new List<Sprite>();
        for (int i = 0; i < paths.Length; i++)
        {
            LoadSprite(paths[i], (s) =>
            {
                spriteList.Add(s);
                // The single-path load calls back at once, so sprites arrive in path order and the
                // callback runs once, after the last one. Empty paths never call it, and a missing
                // sprite is added as null.
                if (callback != null && spriteList.Count == paths.Length)
                {
                    callback(spriteList);
                }
            });
        }
    }

    public void SetSprite(string path, Image image)
    {
        LoadSprite(path, (sprite) =>
        {
            image.sprite = sprite;
        });
    }

    private GameObject CreateImage()
    {
        GameObject go = DefaultControls.CreateImage(resources);
        go.layer = LayerMask.NameToLayer("UI");
        Image image = go.GetComponent<Image>();
        // The sprite is cleared and raycasts are turned off, so a fresh image shows nothing until
        // a sprite is set and does not block clicks.
        image.sprite = null;
        image.color = Color.white;
        image.raycastTarget = false;
        
        return go;
    }

    private GameObject CreateImageFrameAnimation()
    {
        GameObject go = CreateImage();
        go.AddComponent<ImageFrameAnimation>();
        return go;
    }

    #endregion


}
