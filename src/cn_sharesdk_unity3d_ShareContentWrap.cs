/*
 * Exposes ShareContent to Lua scripts through ToLua. Register builds a Lua class table whose
 * entries are the static callbacks below. Each callback reads its arguments from the Lua stack by
 * 1-based slot, checks them, forwards them to the ShareContent member of the same name, and
 * returns how many results it pushed. Lua code creates an instance with New() and fills it with
 * colon-syntax setter calls, so the instance sits in slot 1 and the value in slot 2. It reads the
 * collected parameters back with GetShareParams or GetShareParamsStr. Every callback turns any C#
 * exception into a Lua error, and all state lives in the wrapped ShareContent instances, not in
 * this class.
 */
using System;
using DG.Tweening;
using UnityEngine;
using System.Collections;
using LuaInterface;


/// <summary>
/// Declares no fields and keeps no state. Register is the only member used from outside, and it has
/// to run on a LuaState before Lua code can reach ShareContent by name.
/// </summary>
public class cn_sharesdk_unity3d_ShareContentWrap
{
    /// <summary>
    /// Builds the Lua-side class for ShareContent by binding each Lua-visible name to one static
    /// callback. Lookup from Lua is by exact string, so a name here must match what scripts call.
    /// </summary>
    public static void Register(LuaState L)
    {
        // BeginClass opens the class and records System.Object as its base. Every RegFunction call
        // up to EndClass attaches to this class.
        L.BeginClass(typeof(cn.sharesdk.unity3d.ShareContent), typeof(System.Object));
        // Each Lua name is the same text as the ShareContent method it reaches. For example,
        // obj:SetHidePlatforms(t) in Lua ends in ShareContent.SetHidePlatforms through the
        // callback of the same name.
        L.RegFunction("SetHidePlatforms", SetHidePlatforms);
        L.RegFunction("SetTitle", SetTitle);
        L.RegFunction("SetText", SetText);
        L.RegFunction("SetUrl", SetUrl);
        L.RegFunction("SetImagePath", SetImagePath);
        L.RegFunction("SetImageUrl", SetImageUrl);
        L.RegFunction("SetImageArray", SetImageArray);
        // Numeric setters are registered exactly like string setters. The difference only shows
        // inside each callback, where slot 2 is read with a number check instead of a string
        // check.
        L.RegFunction("SetShareType", SetShareType);
        L.RegFunction("SetTitleUrl", SetTitleUrl);
        L.RegFunction("SetComment", SetComment);
        L.RegFunction("SetSite", SetSite);
        L.RegFunction("SetSiteUrl", SetSiteUrl);
        L.RegFunction("SetAddress", SetAddress);
        L.RegFunction("SetFilePath", SetFilePath);
        L.RegFunction("SetMusicUrl", SetMusicUrl);
        L.RegFunction("SetLatitude", SetLatitude);
        L.RegFunction("SetLongitude", SetLongitude);
        L.RegFunction("SetSource", SetSource);
        L.RegFunction("SetAuthor", SetAuthor);
        L.RegFunction("SetSafetyLevel", SetSafetyLevel);
        L.RegFunction("SetContentType", SetContentType);
        L.RegFunction("SetHidden", SetHidden);
        L.RegFunction("SetIsPublic", SetIsPublic);
        L.RegFunction("SetIsFriend", SetIsFriend);
        L.RegFunction("SetIsFamily", SetIsFamily);
        L.RegFunction("SetFriendsOnly", SetFriendsOnly);
        L.RegFunction("SetGroupID", SetGroupID);
        L.RegFunction("SetAudioPath", SetAudioPath);
        L.RegFunction("SetVideoPath", SetVideoPath);
        L.RegFunction("SetNotebook", SetNotebook);
        L.RegFunction("SetTags", SetTags);
        L.RegFunction("SetPrivateStatus", SetPrivateStatus);
        L.RegFunction("SetObjectID", SetObjectID);
        L.RegFunction("SetAlbumID", SetAlbumID);
        L.RegFunction("SetEmotionPath", SetEmotionPath);
        L.RegFunction("SetExtInfoPath", SetExtInfoPath);
        L.RegFunction("SetSourceFileExtension", SetSourceFileExtension);
        L.RegFunction("SetSourceFilePath", SetSourceFilePath);
        L.RegFunction("SetThumbImageUrl", SetThumbImageUrl);
        L.RegFunction("SetUrlDescription", SetUrlDescription);
        L.RegFunction("SetBoard", SetBoard);
        // SetMenuX and SetMenuY take floats, while setters such as SetShareType take ints. Both
        // read a Lua number, and only the C# cast applied afterwards differs.
        L.RegFunction("SetMenuX", SetMenuX);
        L.RegFunction("SetMenuY", SetMenuY);
        L.RegFunction("SetVisibility", SetVisibility);
        L.RegFunction("SetBlogName", SetBlogName);
        L.RegFunction("SetRecipients", SetRecipients);
        L.RegFunction("SetCCRecipients", SetCCRecipients);
        L.RegFunction("SetBCCRecipients", SetBCCRecipients);
        L.RegFunction("SetAttachmentPath", SetAttachmentPath);
        L.RegFunction("SetDesc", SetDesc);
        L.RegFunction("SetIsPrivateFromSource", SetIsPrivateFromSource);
        L.RegFunction("SetResolveFinalUrl", SetResolveFinalUrl);
        L.RegFunction("SetFolderId", SetFolderId);
        L.RegFunction("SetTweetID", SetTweetID);
        L.RegFunction("SetToUserID", SetToUserID);
        L.RegFunction("SetPermission", SetPermission);
        L.RegFunction("SetEnableShare", SetEnableShare);
        L.RegFunction("SetImageWidth", SetImageWidth);
        L.RegFunction("SetImageHeight", SetImageHeight);
        L.RegFunction("SetAppButtonTitle", SetAppButtonTitle);
        // The Exec-param setters take a Hashtable, while the Mark-param setters take a string, so
        // Lua code cannot pass the same kind of value to both halves of a pair.
        L.RegFunction("SetAndroidExecParam", SetAndroidExecParam);
        L.RegFunction("SetAndroidMarkParam", SetAndroidMarkParam);
        L.RegFunction("SetIphoneExecParam", SetIphoneExecParam);
        L.RegFunction("SetIphoneMarkParam", SetIphoneMarkParam);
        L.RegFunction("SetIpadExecParam", SetIpadExecParam);
        L.RegFunction("SetIpadMarkParam", SetIpadMarkParam);
        L.RegFunction("SetTemplateArgs", SetTemplateArgs);
        L.RegFunction("SetTemplateId", SetTemplateId);
        L.RegFunction("SetFacebookHashtag", SetFacebookHashtag);
        L.RegFunction("SetFacebookQuote", SetFacebookQuote);
        L.RegFunction("SetMessengerGif", SetMessengerGif);
        L.RegFunction("SetEnableClientShare", SetEnableClientShare);
        L.RegFunction("SetEnableSinaWeiboAPIShare", SetEnableSinaWeiboAPIShare);
        L.RegFunction("SetEnableAdvancedInterfaceShare", SetEnableAdvancedInterfaceShare);
        L.RegFunction("SetSinaShareEnableShareToStory", SetSinaShareEnableShareToStory);
        L.RegFunction("SetMiniProgramUserName", SetMiniProgramUserName);
        L.RegFunction("SetMiniProgramPath", SetMiniProgramPath);
        L.RegFunction("SetMiniProgramWithShareTicket", SetMiniProgramWithShareTicket);
        L.RegFunction("SetMiniProgramType", SetMiniProgramType);
        L.RegFunction("SetMiniProgramHdThumbImage", SetMiniProgramHdThumbImage);
        L.RegFunction("SetSubreddit", SetSubreddit);
        L.RegFunction("SetSinaLinkCard", SetSinaLinkCard);
        L.RegFunction("SetSinaCardTitle", SetSinaCardTitle);
        L.RegFunction("SetSinaCardSummary", SetSinaCardSummary);
        L.RegFunction("SetSinaCardImageAndroid", SetSinaCardImageAndroid);
        L.RegFunction("SetSinaCardTypeAndroid", SetSinaCardTypeAndroid);
        L.RegFunction("SetSinaCardDisplayNameAndroid", SetSinaCardDisplayNameAndroid);
        L.RegFunction("SetSinaCardCreateAtAndroid", SetSinaCardCreateAtAndroid);
        L.RegFunction("SetSinaCardURLAndroid", SetSinaCardURLAndroid);
        L.RegFunction("SetActivity", SetActivity);
        // This is the only setter registered here that needs two values after the instance: a
        // platform and a second ShareContent.
        L.RegFunction("SetShareContentCustomize", SetShareContentCustomize);
        // Besides New, these two getters are the only entries that push a result back to Lua;
        // every setter returns nothing.
        L.RegFunction("GetShareParamsStr", GetShareParamsStr);
        L.RegFunction("GetShareParams", GetShareParams);
        // Scripts create instances with ShareContent.New(), which lands in
        // _Createcn_sharesdk_unity3d_ShareContent. The Lua name and the C# callback name differ
        // only here.
        L.RegFunction("New", _Createcn_sharesdk_unity3d_ShareContent);
        // __tostring is a Lua metamethod, so tostring(obj) and print(obj) in Lua run
        // ToLua.op_ToString rather than a callback from this class.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // EndClass closes the class opened by BeginClass, so any further ShareContent registration
        // has to be placed above this line.
        L.EndClass();
    }
    
    /// <summary>
    /// MonoPInvokeCallback lets ahead-of-time builds such as IL2CPP emit a native entry point for
    /// this static method. Every callback here carries it because Lua calls them through native
    /// function pointers.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _Createcn_sharesdk_unity3d_ShareContent(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of values the caller passed, since a C function call
            // starts with a stack holding only its own arguments.
            int count = LuaDLL.lua_gettop(L);

            // Only the zero-argument form is accepted. ShareContent.New() gives a count of 0 and
            // succeeds, while ShareContent:New() passes the class table as a hidden first
            // argument, gives 1, and falls through to the error below.
            if (count == 0)
            {
                cn.sharesdk.unity3d.ShareContent obj = new cn.sharesdk.unity3d.ShareContent();
                // PushObject places the new instance on the Lua stack, and later setter calls
                // receive that same value back in slot 1.
                ToLua.PushObject(L, obj);
                // Returning 1 tells Lua that exactly one value, the new instance, is the result of
                // New().
                return 1;
            } 
            // luaL_throw raises a Lua error with this message; its int result is returned only to
            // satisfy the callback signature.
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: cn.sharesdk.unity3d.ShareContent.New");
        }
        catch(Exception e)
        {
            // toluaL_exception converts the C# exception into a Lua error. The try/catch matters
            // because a managed exception should not unwind through the native Lua code that
            // called this method.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards a string array to SetHidePlatforms; the Lua call must supply the instance plus
    /// exactly one array.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetHidePlatforms(IntPtr L)
    {
        try
        {
            // CheckArgsCount rejects any call whose stack does not hold exactly 2 values, so a
            // missing array and a surplus argument both fail before the instance is touched.
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // CheckStringArray turns slot 2 into a C# string[]. If slot 2 is the wrong kind, the
            // exception it raises reaches the catch below and becomes a Lua error.
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            obj.SetHidePlatforms(arg0);
            // Returning 0 pushes nothing, so obj:SetHidePlatforms(t) yields no value and setters
            // cannot be chained as obj:SetA(x):SetB(y).
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards one string to SetTitle. This is the plain string-setter shape that most callbacks
    /// below repeat with a different target method.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetTitle(IntPtr L)
    {
        try
        {
            // With colon syntax, obj:SetTitle("x") passes obj and "x", a count of 2. Writing
            // obj.SetTitle("x") drops obj, gives a count of 1, and fails here.
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // CheckString reads slot 2 as a C# string; slot 1 is always the instance in these
            // callbacks.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetTitle(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetText(IntPtr L)
    {
        try
        {
            // obj:SetText("a", "b") leaves 3 values on the stack and is rejected here, so surplus
            // arguments are never silently dropped.
            ToLua.CheckArgsCount(L, 2);
            // Slot 1 must hold a ShareContent; calling the method with some other userdata as self
            // fails this check.
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetText(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // The text read from Lua goes to SetUrl exactly as read; this callback does no
            // trimming or format check.
            obj.SetUrl(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Forwards a single string to SetImagePath; SetImageArray further down takes several images as
    /// an array instead.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetImagePath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetImagePath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetImageUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // SetImageUrl receives the string unchanged; nothing here checks whether it looks like
            // a URL.
            obj.SetImageUrl(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// SetImageArray reads its argument the same way as SetHidePlatforms: through CheckStringArray,
    /// not CheckString.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetImageArray(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string[] arg0 = ToLua.CheckStringArray(L, 2);
            // An empty array still occupies slot 2, so the count check passes; what happens with
            // zero elements is decided inside SetImageArray.
            obj.SetImageArray(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// First numeric setter: slot 2 must hold a Lua number, which this callback narrows to int.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetShareType(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // luaL_checknumber raises a Lua error for non-numbers such as true or a table. For
            // numbers, the C# (int) cast drops the fraction toward zero, so 3.9 becomes 3 and -1.5
            // becomes -1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetShareType(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetTitleUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Reads a string just as SetUrl does; the two are distinct ShareContent methods, each
            // reached only through its own registered name.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetTitleUrl(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetComment(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The instance in slot 1 is checked before slot 2 is read, so a wrong self is reported
            // even when the string is fine.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetComment(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSite(IntPtr L)
    {
        try
        {
            // The count check runs first, so obj:SetSite() with no value fails on the count rather
            // than on reading slot 2.
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // If reading either slot throws, this line is never reached, so a failed call leaves
            // the instance as it was.
            obj.SetSite(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSiteUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // An exception thrown inside SetSiteUrl itself is caught by the same handler as a
            // conversion failure; Lua can tell the two apart only by the message.
            obj.SetSiteUrl(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAddress(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // The address is passed as one string; no splitting or validation happens in this
            // callback.
            obj.SetAddress(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetFilePath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The path is forwarded as text; whether the file exists is not checked here.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetFilePath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMusicUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // Another single-string setter: the instance comes from slot 1 and the music URL from
            // slot 2.
            obj.SetMusicUrl(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetLatitude(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The latitude travels as a string, not a number, so no float conversion happens here,
            // unlike SetMenuX. The text is handed to SetLatitude as read.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetLatitude(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetLongitude(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Mirrors SetLatitude: the longitude is a string and is forwarded without parsing or
            // range checking.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetLongitude(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSource(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Reads the source text from slot 2 only after the exact count of 2 has been
            // confirmed.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSource(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAuthor(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The author string passes straight through. The callback pushes nothing, so the Lua
            // call evaluates to no values.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetAuthor(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSafetyLevel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Truncation happens before SetSafetyLevel sees the value, so Lua values 2.0 and 2.7
            // both arrive as 2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetSafetyLevel(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetContentType(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The cast is only meaningful for numbers within the int range, about ±2.1 billion.
            // Beyond it, C#'s default unchecked conversion from double gives an unspecified
            // result.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetContentType(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetHidden(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // SetHidden takes an int, not a bool: obj:SetHidden(1) works, while
            // obj:SetHidden(true) fails the number check and raises a Lua error.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetHidden(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// First boolean setter; these read slot 2 with luaL_checkboolean instead of a string or number
    /// check.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIsPublic(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // luaL_checkboolean reads slot 2 as a boolean, so Lua code passes true or false here
            // rather than 1 or 0.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetIsPublic(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIsFriend(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Same boolean shape as SetIsPublic: the flag from slot 2 goes straight to
            // SetIsFriend.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetIsFriend(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIsFamily(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Same boolean shape, targeting SetIsFamily; the value is forwarded as read.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetIsFamily(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetFriendsOnly(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The flag is forwarded to SetFriendsOnly. This callback does not relate it to the
            // other visibility flags above.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetFriendsOnly(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetGroupID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The group ID is read as a string here, while SetFolderId below takes an int.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetGroupID(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAudioPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Audio and video paths are separate string setters, each forwarding its text
            // unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetAudioPath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetVideoPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The video path string goes to SetVideoPath; nothing here checks the path.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetVideoPath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetNotebook(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The notebook name is one string from slot 2, forwarded as read.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetNotebook(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetTags(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Tags arrive as one string, not an array; any separator inside it is left to SetTags.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetTags(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetPrivateStatus(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Uses the same int narrowing as SetShareType, so a Lua 1.0 reaches SetPrivateStatus
            // as 1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetPrivateStatus(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetObjectID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The object ID is a string, so its text passes through without any numeric
            // conversion.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetObjectID(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAlbumID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The album ID is likewise read as a string and forwarded unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetAlbumID(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetEmotionPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The emotion path is a string setter with the usual count of 2.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetEmotionPath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetExtInfoPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The ext-info path string is forwarded to SetExtInfoPath as read.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetExtInfoPath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSourceFileExtension(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The extension is forwarded as text; this callback adds or strips no leading dot.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSourceFileExtension(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSourceFilePath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The source file path is separate from the extension set above; each needs its own
            // call.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSourceFilePath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetThumbImageUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The thumbnail URL string is passed through without checking.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetThumbImageUrl(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetUrlDescription(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The URL description text goes to SetUrlDescription unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetUrlDescription(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetBoard(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The board name is one string read from slot 2.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetBoard(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMenuX(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The (float) cast rounds the Lua double to the nearest float. For example, 0.1
            // becomes about 0.100000001, and 16777217 becomes 16777216, the first integer a float
            // cannot hold exactly.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetMenuX(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMenuY(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Unlike the int setters, fractions survive here: a Lua 12.5 reaches SetMenuY as
            // 12.5f.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetMenuY(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetVisibility(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Visibility is a string here, whereas SetHidden takes a number, so the two are
            // supplied in different forms from Lua.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetVisibility(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetBlogName(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The blog name string is forwarded as read.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetBlogName(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetRecipients(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // Recipients come as one string rather than an array, unlike SetHidePlatforms; any
            // splitting is left to SetRecipients.
            obj.SetRecipients(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetCCRecipients(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // Same single-string form as SetRecipients, targeting the CC list.
            obj.SetCCRecipients(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetBCCRecipients(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // Same single-string form again, targeting the BCC list.
            obj.SetBCCRecipients(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAttachmentPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // The attachment path is text and is forwarded without checking the file.
            obj.SetAttachmentPath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetDesc(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string arg0 = ToLua.CheckString(L, 2);
            // The description string is passed through unchanged.
            obj.SetDesc(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIsPrivateFromSource(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // A boolean read with luaL_checkboolean, so the number 1 does not count as true here.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetIsPrivateFromSource(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetResolveFinalUrl(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Another boolean setter; a non-boolean in slot 2 turns into a Lua error through the
            // catch.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetResolveFinalUrl(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetFolderId(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Folder IDs are narrowed to int like the other int setters, so a Lua 12.0 arrives as
            // 12 and 12.8 also arrives as 12.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetFolderId(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetTweetID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The tweet ID is a string, so long digit sequences keep their exact text instead of
            // passing through a number.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetTweetID(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetToUserID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The target user ID is read as a string and forwarded unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetToUserID(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetPermission(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The permission value is a string in this binding.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetPermission(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetEnableShare(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The enable flag is a Lua boolean forwarded to SetEnableShare.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetEnableShare(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetImageWidth(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The width goes through the same double-to-float rounding as SetMenuX; 640 arrives as
            // exactly 640f.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetImageWidth(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetImageHeight(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The height uses the same float narrowing; whole numbers up to 16777216 arrive
            // exactly.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetImageHeight(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAppButtonTitle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The button title is one string forwarded as read.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetAppButtonTitle(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAndroidExecParam(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Slot 2 must hold a C# Hashtable that CheckObject accepts. No per-element conversion
            // happens, so the table's existing keys and values are forwarded as they are.
            System.Collections.Hashtable arg0 = (System.Collections.Hashtable)ToLua.CheckObject<System.Collections.Hashtable>(L, 2);
            obj.SetAndroidExecParam(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetAndroidMarkParam(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The Mark counterpart of the Exec setter above takes a plain string, not a Hashtable.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetAndroidMarkParam(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIphoneExecParam(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Same Hashtable handling as SetAndroidExecParam, targeting SetIphoneExecParam.
            System.Collections.Hashtable arg0 = (System.Collections.Hashtable)ToLua.CheckObject<System.Collections.Hashtable>(L, 2);
            obj.SetIphoneExecParam(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIphoneMarkParam(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // String counterpart to SetIphoneExecParam, read with CheckString.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetIphoneMarkParam(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIpadExecParam(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Same Hashtable handling again, targeting SetIpadExecParam.
            System.Collections.Hashtable arg0 = (System.Collections.Hashtable)ToLua.CheckObject<System.Collections.Hashtable>(L, 2);
            obj.SetIpadExecParam(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetIpadMarkParam(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // String counterpart to SetIpadExecParam.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetIpadMarkParam(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetTemplateArgs(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The template arguments arrive as a Hashtable checked by CheckObject, like the
            // Exec-param setters.
            System.Collections.Hashtable arg0 = (System.Collections.Hashtable)ToLua.CheckObject<System.Collections.Hashtable>(L, 2);
            obj.SetTemplateArgs(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetTemplateId(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The template ID is a string, separate from the argument table set by
            // SetTemplateArgs.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetTemplateId(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetFacebookHashtag(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The hashtag is one string forwarded as read.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetFacebookHashtag(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetFacebookQuote(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The quote text is passed unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetFacebookQuote(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMessengerGif(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The GIF value is a string and is forwarded without checking.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetMessengerGif(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetEnableClientShare(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // A boolean flag read from slot 2 and forwarded to SetEnableClientShare.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetEnableClientShare(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetEnableSinaWeiboAPIShare(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Same boolean handling, targeting SetEnableSinaWeiboAPIShare.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetEnableSinaWeiboAPIShare(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetEnableAdvancedInterfaceShare(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Same boolean handling, targeting SetEnableAdvancedInterfaceShare.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetEnableAdvancedInterfaceShare(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaShareEnableShareToStory(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Same boolean handling, targeting SetSinaShareEnableShareToStory.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetSinaShareEnableShareToStory(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMiniProgramUserName(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The mini program user name is a string setter with the usual count of 2.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetMiniProgramUserName(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMiniProgramPath(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The mini program path is forwarded as text.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetMiniProgramPath(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMiniProgramWithShareTicket(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The share-ticket flag is a Lua boolean, not a number.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetMiniProgramWithShareTicket(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMiniProgramType(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The mini program type is narrowed to int; a Lua 2 arrives as 2 and 2.5 arrives as 2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.SetMiniProgramType(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetMiniProgramHdThumbImage(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The HD thumbnail value is read as a string, not as an image object.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetMiniProgramHdThumbImage(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSubreddit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The subreddit name is one string forwarded as read.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSubreddit(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaLinkCard(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The link-card switch is a boolean; the card fields set by the string setters below
            // are separate calls.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.SetSinaLinkCard(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaCardTitle(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The card title is a string forwarded unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSinaCardTitle(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaCardSummary(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The card summary is a string forwarded unchanged.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSinaCardSummary(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaCardImageAndroid(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Slot 2 must hold a LitJson.JsonData object accepted by CheckObject. A raw Lua table
            // or a JSON string would not be JsonData and fails this check.
            LitJson.JsonData arg0 = (LitJson.JsonData)ToLua.CheckObject<LitJson.JsonData>(L, 2);
            obj.SetSinaCardImageAndroid(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaCardTypeAndroid(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The card type is text, read with CheckString like the other card fields.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSinaCardTypeAndroid(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaCardDisplayNameAndroid(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The display name string goes to SetSinaCardDisplayNameAndroid as read.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSinaCardDisplayNameAndroid(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaCardCreateAtAndroid(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The creation-time value is a string; this callback does no date parsing.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSinaCardCreateAtAndroid(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetSinaCardURLAndroid(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The card URL string is forwarded without checking.
            string arg0 = ToLua.CheckString(L, 2);
            obj.SetSinaCardURLAndroid(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetActivity(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // Slot 2 must be a UnityEngine.AndroidJavaObject, Unity's wrapper for a Java object
            // reference, so Lua code has to obtain such an object before calling.
            UnityEngine.AndroidJavaObject arg0 = (UnityEngine.AndroidJavaObject)ToLua.CheckObject<UnityEngine.AndroidJavaObject>(L, 2);
            obj.SetActivity(arg0);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes three values: the instance, a platform, and a second ShareContent whose settings are
    /// handed to obj for that platform.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetShareContentCustomize(IntPtr L)
    {
        try
        {
            // The count is 3 here, not 2; omitting the second ShareContent fails before any slot
            // is read.
            ToLua.CheckArgsCount(L, 3);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The platform is read with the non-generic CheckObject and a type argument. The
            // (PlatformType) cast then unboxes the checked value into the enum.
            cn.sharesdk.unity3d.PlatformType arg0 = (cn.sharesdk.unity3d.PlatformType)ToLua.CheckObject(L, 2, typeof(cn.sharesdk.unity3d.PlatformType));
            // Slot 3 is checked as a ShareContent just like slot 1. Nothing here stops the same
            // instance from being passed in both slots.
            cn.sharesdk.unity3d.ShareContent arg1 = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 3);
            obj.SetShareContentCustomize(arg0, arg1);
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the collected parameters as one string pushed back to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetShareParamsStr(IntPtr L)
    {
        try
        {
            // A count of 1 because the getter takes nothing besides the instance:
            // obj:GetShareParamsStr() passes just obj.
            ToLua.CheckArgsCount(L, 1);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            string o = obj.GetShareParamsStr();
            // lua_pushstring places the result on the stack as a Lua string.
            LuaDLL.lua_pushstring(L, o);
            // Returning 1 tells Lua to take the pushed string as the call's result.
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Returns the collected parameters as a C# Hashtable object rather than a Lua table.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetShareParams(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            cn.sharesdk.unity3d.ShareContent obj = (cn.sharesdk.unity3d.ShareContent)ToLua.CheckObject<cn.sharesdk.unity3d.ShareContent>(L, 1);
            // The Hashtable comes from GetShareParams on the instance and is not converted element
            // by element before pushing.
            System.Collections.Hashtable o = obj.GetShareParams();
            // PushObject hands the Hashtable to Lua as a C# object, so Lua code accesses it
            // through the Hashtable's own members rather than Lua table syntax.
            ToLua.PushObject(L, o);
            // One result is pushed, so the Lua call evaluates to that Hashtable.
            return 1;
        }
        catch(Exception e)
        {
            // A failure inside GetShareParams ends here and surfaces as a Lua error instead of
            // returning a value.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

}
